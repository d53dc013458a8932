using GabinetDAO.UIObjects;
using renneMex.Controls.Dialogs;
using System.Windows.Forms;

namespace GabinetModule.UI.Dialogs.PatientDialogs.MedicalDataDialogs
{
    /// <summary>Adds a patient's allergy or edits one (an edit marks it changed).</summary>
    public class AllergyDialog : SimpleFieldsDialog
    {
        private readonly PatientAllergy _allergy;
        private readonly bool _isForEdit;
        private readonly TextBox _text;

        public AllergyDialog() : this(new PatientAllergy(), false)
        {
        }

        public AllergyDialog(PatientAllergy allergy) : this(allergy, true)
        {
        }

        private AllergyDialog(PatientAllergy allergy, bool isForEdit)
        {
            _allergy = allergy;
            _isForEdit = isForEdit;
            Text = isForEdit ? "Edycja alergii" : "Nowa alergia";
            _text = AddField("Alergia:", new TextBox { Multiline = true, Height = 100, Text = allergy.Allergy });
        }

        public PatientAllergy Allergy
        {
            get { return _allergy; }
        }

        protected override bool IsValid()
        {
            if (_text.Text.Trim().Length > 0) return true;
            MpMessageBox.Show("Wpisz alergię");
            return false;
        }

        protected override void Accept()
        {
            if (_isForEdit && _allergy.Allergy != _text.Text)
                _allergy.IsChanged = true;
            _allergy.Allergy = _text.Text;
        }
    }
}
