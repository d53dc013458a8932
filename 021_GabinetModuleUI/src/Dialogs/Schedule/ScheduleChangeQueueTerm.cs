using System.Windows.Forms;
using GabinetDAO.DataManagers.Nfz;
using GabinetDAO.UIObjects.Nfz;
using GabinetDAO.UIObjects.Schedule;

namespace GabinetModule.UI.Dialogs.Schedule
{
    /// <summary>
    /// Moves a term on an NFZ waiting list: asks why the date changes, then books the new date in
    /// ScheduleAddNewTermCombo, which carries over or drops the queue place by that reason.
    /// </summary>
    public class ScheduleChangeQueueTerm : Form
    {
        private readonly ComboBox _reasons = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Reason" };

        public ScheduleChangeQueueTerm()
        {
            Text = "Zmiana terminu z kolejki NFZ";
            Size = new System.Drawing.Size(420, 140);
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 35 };
            var cancel = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel };
            var ok = new Button { Text = "Dalej", DialogResult = DialogResult.OK };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            Controls.Add(_reasons);
            Controls.Add(new Label { Dock = DockStyle.Top, Text = "Powód zmiany terminu:" });
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
            _reasons.DataSource = NfzChangeTermReasonsManager.GetAll();
            FormClosing += (s, e) =>
            {
                if (DialogResult == DialogResult.OK && SelectedReason == null)
                    e.Cancel = true;
            };
        }

        public NfzChangeTermReason SelectedReason
        {
            get { return _reasons.SelectedItem as NfzChangeTermReason; }
        }

        /// <summary>OK once the term is booked on its new date.</summary>
        public DialogResult ShowChangeDialog(int staffCellId, Term term)
        {
            if (ShowDialog() != DialogResult.OK)
                return DialogResult.Cancel;
            using (var dialog = new ScheduleAddNewTermCombo())
                return dialog.ShowNfzTermDialog(staffCellId, term.PatientIDX, null, term, SelectedReason, -1, true, term.Commentary);
        }
    }
}
