using System.Windows.Forms;
using GabinetDAO.UIObjects.Schedule;

namespace GabinetModule.UI.Dialogs.Schedule
{
    /// <summary>
    /// Shows a visit booked online by a patient the practice does not know yet. OK accepts the
    /// booking, Abort rejects it, Cancel leaves it as it is; PatientId is the existing patient
    /// picked for it, or -1 to make a new one from the booking's data.
    /// </summary>
    public partial class AcceptUnknownPatient : UIBaseDialog
    {
        public AcceptUnknownPatient()
        {
            InitializeComponent();
            OnOKButtonClicked += AcceptUnknownPatient_OnOKButtonClicked;
        }

        /// <summary>The patient picked in the dialog, -1 for none.</summary>
        public int PatientId
        {
            get { return patientsSearchComboBox.SelectedPatientID; }
        }

        public DialogResult ShowChooseDialog(string name, string phone, string mail, string message, Term term)
        {
            dataLabel.Text = string.Format("Termin: {0:dd.MM.yyyy HH:mm}\nPacjent: {1}\nTelefon: {2}\nEmail: {3}\nWiadomość: {4}",
                term.TermStart, name, phone, mail, message);
            patientsSearchComboBox.LoadData();
            return ShowDialog();
        }

        private void AcceptUnknownPatient_OnOKButtonClicked()
        {
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
