/*
 * Shows a patient edit object's extra file data in editors, namely education, marital status,
 * carer, number of children, NIP, payer NIP, the country that issued the document, refugee status
 * and identifiers, and writes the edited values back. InitializePatient copies PatientEditObject
 * into the editors. ReadPatient copies the current editor values back onto that same object.
 * GetValidationErrors collects messages from the NIP box and the identifiers control.
 * InitializePatient also sets two Delegates entries that read this control's current state, so
 * other code can ask for the chosen carer and whether foreigner data is complete.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetModule.Events.Delegates;
using GabinetObjects.Base;


namespace GabinetModule.UI.Controls.PatientsControls.Documents
{
    public partial class PatientFileDataControl : PatientBaseControl
    {
        public PatientFileDataControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// PatientEditObject must already be set. Each call replaces both Delegates entries, so the
        /// control initialized last answers them.
        /// </summary>
        public override void InitializePatient()
        {
            Delegates.GetPatientCarerFromEdit = () => { return carerPatientControl.SelectedPatient; };


            carerPatientControl.LoadData();

            educationLevelCombo.SelectedEducationLevel = PatientEditObject.EducationLevel;

            maritalStatusCombo.SelectedMaritalStatus = PatientEditObject.MaritalStatus;

            // The combo is bound with the stored country first, and that country is selected only
            // when one exists; otherwise nothing is selected.
            countries.BindData(PatientEditObject.CountryIssuingDocument);

            if (PatientEditObject.CountryIssuingDocument != null)
            {
                countries.SelectedCountry = PatientEditObject.CountryIssuingDocument;
            }

            // A carer is looked up only for a positive ID; a null, zero or negative CarerIDX
            // leaves the carer combo empty.
            if (PatientEditObject.CarerIDX != null && PatientEditObject.CarerIDX > 0)
            {
                carerPatientControl.SelectedPatient = PatientsManager.GetSearchPatientByID((int)PatientEditObject.CarerIDX);
            }

            kidsNumericUpDown.Value = PatientEditObject.ChildrenCount;

            // Null stored values are shown as empty text or unchecked, so ReadPatient later writes
            // empty strings and false back instead of null.
            nipTextBox.Text = PatientEditObject.Nip ?? string.Empty;
            payerNipTextBox.Text = PatientEditObject.PayerNip ?? string.Empty;
            refugeeStatusCheckBox.Checked = PatientEditObject.IsRefugee ?? false;
            patientIdentifiers1.SetPatient(PatientEditObject);


            Delegates.HasPatientForeignerData = () =>
            {
                string patientPesel = Delegates.GetPatientPeselFromEdit();

                // For example, a country whose Code is "DE", no PESEL, a passport in the
                // identifiers and a filled payer NIP give true; a Code of "PL", or any PESEL,
                // gives false.
                if (countries.SelectedCountry != null && countries.SelectedCountry.Code != "PL" && string.IsNullOrEmpty(patientPesel) && patientIdentifiers1.HasPatientEvidenceIdOrPassport() && !string.IsNullOrEmpty(payerNipTextBox.Text))
                {
                    return true;
                }

                return false;
            };
        }

        public override void ReadPatient()
        {
            PatientEditObject.EducationLevel = educationLevelCombo.SelectedEducationLevel;
            PatientEditObject.MaritalStatus = maritalStatusCombo.SelectedMaritalStatus;
            PatientEditObject.CarerIDX = carerPatientControl.SelectedPatientIDX;
            PatientEditObject.ChildrenCount = (byte)kidsNumericUpDown.Value;
            PatientEditObject.Nip = nipTextBox.Text;
            PatientEditObject.CountryIssuingDocument = countries.SelectedCountry;
            PatientEditObject.PayerNip = payerNipTextBox.Text;
            PatientEditObject.IsRefugee = refugeeStatusCheckBox.Checked;
            patientIdentifiers1.ReadPatient();
        }

        public override List<string> GetValidationErrors()
        {
            List<string> errors = new List<string>();

            if (!nipTextBox.IsValid())
            {
                errors.Add("Numer NIP musi zawierać 10 cyfr i mieć poprawną sumę kontrolną");
            }

            // Identifier errors are added after the NIP message, so the NIP message, when present,
            // comes first.
            var res = patientIdentifiers1.GetValidationErrors();

            if (res != null && res.Count > 0)
                errors.AddRange(res); 

            return errors;
        }

        #region Procedura wywoływana przy zmianie wartości
        /// <summary>
        /// Procedura wywoływana przy zmianie wartości
        /// </summary>
        /// <param name="sender">Obiekt wywołujący zdarzenie</param>
        /// <param name="e">Argumenty zdarzenia</param>
        private void nTextBox_TextChanged(object sender, EventArgs e)
        {
            // The designer wires this handler to changes in the NIP text, carer, marital status,
            // number of children and education.
            raiseDataChanged();
        }
        #endregion
    }
}
