using GabinetDAO.UIObjects;
using renneMex.Controls.Dialogs;
using System.Windows.Forms;

namespace GabinetModule.UI.Dialogs.PatientDialogs.MedicalDataDialogs
{
    /// <summary>Adds a patient's allergy or edits one (an edit marks it changed).</summary>
    public partial class AllergyDialog : UIBaseDialog
    {
        private readonly PatientAllergy _allergy;
        private readonly bool _isForEdit;

        public AllergyDialog() : this(new PatientAllergy(), false)
        {
        }

        public AllergyDialog(PatientAllergy allergy) : this(allergy, true)
        {
        }

        private AllergyDialog(PatientAllergy allergy, bool isForEdit)
        {
            InitializeComponent();
            _allergy = allergy;
            _isForEdit = isForEdit;
            Title = isForEdit ? "Edycja alergii" : "Nowa alergia";
            allergyTextBox.Text = allergy.Allergy;
            OnOKButtonClicked += new OKButtonClicked(AllergyDialog_OnOKButtonClicked);
        }

        public PatientAllergy Allergy
        {
            get { return _allergy; }
        }

        void AllergyDialog_OnOKButtonClicked()
        {
            if (!IsValid()) return;
            Accept();
            DialogResult = DialogResult.OK;
        }

        private bool IsValid()
        {
            if (allergyTextBox.Text.Trim().Length > 0) return true;
            MpMessageBox.Show("Wpisz alergię");
            return false;
        }

        private void Accept()
        {
            if (_isForEdit && _allergy.Allergy != allergyTextBox.Text)
                _allergy.IsChanged = true;
            _allergy.Allergy = allergyTextBox.Text;
        }
    }
}
