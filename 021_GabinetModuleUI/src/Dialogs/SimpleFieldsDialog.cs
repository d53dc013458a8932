using System;
using System.Windows.Forms;

namespace GabinetModule.UI.Dialogs
{
    /// <summary>
    /// A small modal form of labelled fields with OK and Cancel; OK closes only when <see cref="IsValid"/> holds.
    /// </summary>
    public class SimpleFieldsDialog : Form
    {
        private readonly TableLayoutPanel _fields = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true, Padding = new Padding(8) };
        private readonly Label _info = new Label { Dock = DockStyle.Top, Height = 36, Padding = new Padding(8, 8, 8, 0) };

        public SimpleFieldsDialog()
        {
            Size = new System.Drawing.Size(460, 260);
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            _fields.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150));
            _fields.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 35 };
            var cancel = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel };
            var ok = new Button { Text = "OK" };
            ok.Click += (s, e) =>
            {
                if (!IsValid()) return;
                Accept();
                DialogResult = DialogResult.OK;
            };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            Controls.Add(_fields);
            Controls.Add(_info);
            Controls.Add(buttons);
            CancelButton = cancel;
        }

        /// <summary>Text above the fields.</summary>
        protected string Info
        {
            get { return _info.Text; }
            set { _info.Text = value; }
        }

        protected T AddField<T>(string label, T control) where T : Control
        {
            control.Dock = DockStyle.Fill;
            _fields.Controls.Add(new Label { Text = label, Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleLeft });
            _fields.Controls.Add(control);
            return control;
        }

        protected virtual bool IsValid()
        {
            return true;
        }

        /// <summary>Copies the fields to the edited object.</summary>
        protected virtual void Accept()
        {
        }
    }
}
