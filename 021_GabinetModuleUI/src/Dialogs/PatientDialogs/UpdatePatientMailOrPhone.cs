using System.Windows.Forms;
using renneMex.Controls.Dialogs;

namespace GabinetModule.UI.Dialogs.PatientDialogs
{
    /// <summary>Asks for a patient's e-mail address and mobile phone (to be saved by the caller).</summary>
    public class UpdatePatientMailOrPhone : SimpleFieldsDialog
    {
        private readonly TextBox _phone;
        private readonly TextBox _mail;

        public UpdatePatientMailOrPhone()
        {
            Text = "Dane kontaktowe pacjenta";
            _mail = AddField("E-mail:", new TextBox());
            _phone = AddField("Telefon komórkowy:", new TextBox());
        }

        public string PatientMail { get { return _mail.Text.Trim(); } }
        public string PatientPhone { get { return _phone.Text.Trim(); } }

        public DialogResult ShowAddDialog(string patientName, string phone, string mail, string info)
        {
            Info = string.IsNullOrEmpty(info) ? patientName : patientName + "\n" + info;
            _phone.Text = phone;
            _mail.Text = mail;
            return ShowDialog();
        }

        protected override bool IsValid()
        {
            if (PatientMail.Length > 0 || PatientPhone.Length > 0) return true;
            MpMessageBox.Show("Podaj adres e-mail lub numer telefonu");
            return false;
        }
    }
}
