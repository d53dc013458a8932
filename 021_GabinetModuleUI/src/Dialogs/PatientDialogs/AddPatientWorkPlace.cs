using System.Windows.Forms;
using GabinetDAO.UIObjects.Patients;
using renneMex.Controls.Dialogs;

namespace GabinetModule.UI.Dialogs.PatientDialogs
{
    /// <summary>Adds a patient's work place or edits one in place.</summary>
    public class AddPatientWorkPlace : SimpleFieldsDialog
    {
        private readonly TextBox _name;
        private readonly TextBox _address;
        private readonly TextBox _nip;
        private readonly TextBox _pesel;

        public AddPatientWorkPlace()
        {
            _name = AddField("Nazwa pracodawcy:", new TextBox());
            _address = AddField("Adres:", new TextBox());
            _nip = AddField("NIP:", new TextBox());
            _pesel = AddField("PESEL pracodawcy:", new TextBox());
        }

        public PatientWorkPlace WorkPlace { get; private set; }

        public DialogResult ShowAddDialog()
        {
            Text = "Nowe miejsce pracy";
            WorkPlace = new PatientWorkPlace();
            return ShowDialog();
        }

        public DialogResult ShowEditDialog(PatientWorkPlace workPlace)
        {
            Text = "Edycja miejsca pracy";
            WorkPlace = workPlace;
            _name.Text = workPlace.WorkPlace;
            _address.Text = workPlace.WorkAddress;
            _nip.Text = workPlace.WorkNip;
            _pesel.Text = workPlace.EmployerPesel;
            return ShowDialog();
        }

        protected override bool IsValid()
        {
            if (_name.Text.Trim().Length > 0) return true;
            MpMessageBox.Show("Wpisz nazwę pracodawcy");
            return false;
        }

        protected override void Accept()
        {
            WorkPlace.WorkPlace = _name.Text.Trim();
            WorkPlace.WorkAddress = _address.Text.Trim();
            WorkPlace.WorkNip = _nip.Text.Trim();
            WorkPlace.EmployerPesel = _pesel.Text.Trim();
        }
    }
}
