/*
 * Holds one ICD-10 code assigned to a patient, with its name, its row ID and a MainPoz flag, and
 * builds a combined code-and-name text for display.
 */
#region

using AlneLin.Data;

#endregion

namespace GabinetDAO.UIObjects.Patients
{
    public class PatientIcd10CodeName : BaseDataChanged
    {
        private string _icd10Code;
        private string _icd10Name;
        private int _patientIcd10ID;
        private bool _mainPOZ;

        public int PatientIcd10ID
        {
            get { return _patientIcd10ID; }
            set { _patientIcd10ID = value; }
        }

        public string Icd10Code
        {
            get { return _icd10Code; }
            set { _icd10Code = value; }
        }

        public string Icd10CodeName
        {
            // Formats as "code - name", so code A1 and name X give "A1 - X"; string.Format turns a
            // null part into empty text.
            get { return string.Format("{0} - {1}", Icd10Code, Icd10Name); }
        }

        /// <summary>
        /// Write-only: stores ContextManager.DecryptString(value) in the same field that Icd10Code
        /// reads, just as Icd10NameEncrypted does for Icd10Name.
        /// </summary>
        public string Icd10CodeEncrypted
        {
            set { _icd10Code = ContextManager.DecryptString(value); }
        }

        public string Icd10Name
        {
            get { return _icd10Name; }
            set { _icd10Name = value; }
        }

        public string Icd10NameEncrypted
        {
            set { _icd10Name = ContextManager.DecryptString(value); }
        }

        public bool MainPoz
        {
            get { return _mainPOZ; }
            set { _mainPOZ = value; }
        }
    }

}
