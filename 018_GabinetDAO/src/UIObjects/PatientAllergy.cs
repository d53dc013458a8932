/*
 * Holds one allergy entry of a patient with its IDs and a change flag; the text is set either
 * plainly or through a setter that first runs it through ContextManager.DecryptString.
 */
using System;

namespace GabinetDAO.UIObjects
{   
    /// <summary>
    /// Klasa przeznaczona dla obiektów reprezentujących wpis o uczuleniu.
    /// </summary>
    public class PatientAllergy
    {
        private int _patientID;

        public int PatientID
        {
            get { return _patientID; }
            set { _patientID = value; }
        }

        private string _allergy;

        public string Allergy
        {
            get { return _allergy; }
            set { _allergy = value; }
        }

        public string AllergyFlat
        {
            // Requires Allergy to be set; each Environment.NewLine becomes one space, so with
            // "\r\n" as the new line "dust\r\npollen" reads "dust pollen".
            get { return _allergy.Replace(Environment.NewLine," "); }
        }

        private int _patientAllergyID;

        public int PatientAllergyID
        {
            get { return _patientAllergyID; }
            set { _patientAllergyID = value; }
        }

        public string AllergyEncrypt
        {
            // Write-only: stores ContextManager.DecryptString of the value in the same field that
            // Allergy reads.
            set { _allergy = ContextManager.DecryptString(value); }
        }

        private bool _isChanged;

        public bool IsChanged
        {
            get { return _isChanged; }
            set { _isChanged = value; }
        }
    }
}
