using System.Collections.Generic;
using System.Windows.Forms;

namespace GabinetModule.UI.Dialogs
{
    /// <summary>
    /// The full texts of a combo box's items, each on its own lines, to read and choose from; an optional link
    /// (e.g. a drug's characteristics) opens in the browser.
    /// </summary>
    public class MpComboBoxExtender : Form
    {
        private readonly ListBox _items = new ListBox { Dock = DockStyle.Fill, HorizontalScrollbar = true };

        public int? SelectedElementIndex
        {
            get { return _items.SelectedIndex < 0 ? (int?)null : _items.SelectedIndex; }
        }

        public DialogResult ShowCustomDialog(List<string> items, string description, string title, string link)
        {
            Text = string.IsNullOrEmpty(title) ? "Gabinet" : title;
            Size = new System.Drawing.Size(700, 450);
            StartPosition = FormStartPosition.CenterParent;
            foreach (var item in items) _items.Items.Add(item);
            _items.DoubleClick += (s, e) => { if (SelectedElementIndex != null) DialogResult = DialogResult.OK; };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 35 };
            var cancel = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel };
            var ok = new Button { Text = "Wybierz", DialogResult = DialogResult.OK };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            if (!string.IsNullOrEmpty(link))
            {
                var chpl = new LinkLabel { Text = "Charakterystyka produktu leczniczego", AutoSize = true };
                chpl.LinkClicked += (s, e) => System.Diagnostics.Process.Start(link);
                buttons.Controls.Add(chpl);
            }
            Controls.Add(_items);
            if (!string.IsNullOrEmpty(description))
                Controls.Add(new Label { Dock = DockStyle.Top, Height = 36, Text = description });
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
            return ShowDialog();
        }
    }
}
