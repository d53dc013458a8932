using System.Windows.Forms;
using renneMex.Controls.Dialogs;

namespace GabinetModule.UI.Dialogs.PatientDialogs
{
    /// <summary>Asks for a patient's e-mail address and mobile phone (to be saved by the caller).</summary>
    public partial class UpdatePatientMailOrPhone : UIBaseDialog
    {
        public UpdatePatientMailOrPhone()
        {
            InitializeComponent();
            OnOKButtonClicked += new OKButtonClicked(UpdatePatientMailOrPhone_OnOKButtonClicked);
        }

        public string PatientMail { get { return mailTextBox.Text.Trim(); } }
        public string PatientPhone { get { return phoneTextBox.Text.Trim(); } }

        public DialogResult ShowAddDialog(string patientName, string phone, string mail, string info)
        {
            AdditionalInformations = string.IsNullOrEmpty(info) ? patientName : patientName + "\n" + info;
            phoneTextBox.Text = phone;
            mailTextBox.Text = mail;
            return ShowDialog();
        }

        void UpdatePatientMailOrPhone_OnOKButtonClicked()
        {
            if (!IsValid()) return;
            DialogResult = DialogResult.OK;
        }

        private bool IsValid()
        {
            if (PatientMail.Length > 0 || PatientPhone.Length > 0) return true;
            MpMessageBox.Show("Podaj adres e-mail lub numer telefonu");
            return false;
        }
    }
}
