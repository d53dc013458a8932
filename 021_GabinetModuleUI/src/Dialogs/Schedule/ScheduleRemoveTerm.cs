using System.Windows.Forms;
using GabinetDAO.DataManagers.Nfz;
using GabinetDAO.UIObjects.Nfz;

namespace GabinetModule.UI.Dialogs.Schedule
{
    /// <summary>Asks why a term on an NFZ waiting list is removed (a reason, and a text for "other").</summary>
    public class ScheduleRemoveTerm : Form
    {
        private readonly ComboBox _reasons = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Reason" };
        private readonly TextBox _other = new TextBox { Dock = DockStyle.Top, Enabled = false };

        public ScheduleRemoveTerm()
        {
            Text = "Usunięcie terminu z kolejki NFZ";
            Size = new System.Drawing.Size(420, 200);
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 35 };
            var cancel = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel };
            var ok = new Button { Text = "Usuń", DialogResult = DialogResult.OK };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            Controls.Add(_other);
            Controls.Add(new Label { Dock = DockStyle.Top, Text = "Inny powód:" });
            Controls.Add(_reasons);
            Controls.Add(new Label { Dock = DockStyle.Top, Text = "Powód usunięcia terminu z kolejki:" });
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
            _reasons.DataSource = NfzDeleteTermReasonsManager.GetAll();
            var other = NfzDeleteTermReasonsManager.GetOtherReason();
            _reasons.SelectedIndexChanged += (s, e) => _other.Enabled = other != null && SelectedReason != null && SelectedReason.Id == other.Id;
            FormClosing += (s, e) =>
            {
                if (DialogResult == DialogResult.OK && (SelectedReason == null || (_other.Enabled && OtherReason.Length == 0)))
                    e.Cancel = true;
            };
        }

        public NfzDeleteTermReason SelectedReason
        {
            get { return _reasons.SelectedItem as NfzDeleteTermReason; }
        }

        /// <summary>The text given for the "other" reason; empty for any other reason.</summary>
        public string OtherReason
        {
            get { return _other.Enabled ? _other.Text.Trim() : string.Empty; }
        }
    }
}
