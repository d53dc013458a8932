using System.Windows.Forms;
using GabinetDAO.UIObjects.Patients;
using renneMex.Controls.Dialogs;

namespace GabinetModule.UI.Dialogs.PatientDialogs
{
    /// <summary>Adds a patient's work place or edits one in place.</summary>
    public partial class AddPatientWorkPlace : UIBaseDialog
    {
        public AddPatientWorkPlace()
        {
            InitializeComponent();
            OnOKButtonClicked += new OKButtonClicked(AddPatientWorkPlace_OnOKButtonClicked);
        }

        public PatientWorkPlace WorkPlace { get; private set; }

        public DialogResult ShowAddDialog()
        {
            Title = "Nowe miejsce pracy";
            WorkPlace = new PatientWorkPlace();
            return ShowDialog();
        }

        public DialogResult ShowEditDialog(PatientWorkPlace workPlace)
        {
            Title = "Edycja miejsca pracy";
            WorkPlace = workPlace;
            nameTextBox.Text = workPlace.WorkPlace;
            addressTextBox.Text = workPlace.WorkAddress;
            nipTextBox.Text = workPlace.WorkNip;
            peselTextBox.Text = workPlace.EmployerPesel;
            return ShowDialog();
        }

        void AddPatientWorkPlace_OnOKButtonClicked()
        {
            if (!IsValid()) return;
            Accept();
            DialogResult = DialogResult.OK;
        }

        private bool IsValid()
        {
            if (nameTextBox.Text.Trim().Length > 0) return true;
            MpMessageBox.Show("Wpisz nazwę pracodawcy");
            return false;
        }

        private void Accept()
        {
            WorkPlace.WorkPlace = nameTextBox.Text.Trim();
            WorkPlace.WorkAddress = addressTextBox.Text.Trim();
            WorkPlace.WorkNip = nipTextBox.Text.Trim();
            WorkPlace.EmployerPesel = peselTextBox.Text.Trim();
        }
    }
}
