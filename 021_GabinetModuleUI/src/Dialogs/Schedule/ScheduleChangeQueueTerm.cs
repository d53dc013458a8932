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
    public partial class ScheduleChangeQueueTerm : UIBaseDialog
    {
        public ScheduleChangeQueueTerm()
        {
            InitializeComponent();
            reasonsComboBox.DataSource = NfzChangeTermReasonsManager.GetAll();
            OnOKButtonClicked += ScheduleChangeQueueTerm_OnOKButtonClicked;
        }

        public NfzChangeTermReason SelectedReason
        {
            get { return reasonsComboBox.SelectedItem as NfzChangeTermReason; }
        }

        /// <summary>OK once the term is booked on its new date.</summary>
        public DialogResult ShowChangeDialog(int staffCellId, Term term)
        {
            if (ShowDialog() != DialogResult.OK)
                return DialogResult.Cancel;
            using (var dialog = new ScheduleAddNewTermCombo())
                return dialog.ShowNfzTermDialog(staffCellId, term.PatientIDX, null, term, SelectedReason, -1, true, term.Commentary);
        }

        private void ScheduleChangeQueueTerm_OnOKButtonClicked()
        {
            if (SelectedReason == null)
                return;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
