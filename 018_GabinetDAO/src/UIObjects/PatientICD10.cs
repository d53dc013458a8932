/*
 * Holds an ICD-10 diagnosis attached to a patient; the code and its kind are resolved by code
 * through dictionary managers, and the notes are either set directly or passed through
 * ContextManager.DecryptString by a write-only setter.
 */
using GabinetDAO.PatientDataManagers;
using GabinetDAO.DataManagers.DictionaresDataManagers;

namespace GabinetDAO.UIObjects
{
    public class PatientICD10
    {
        private int _patientID;

        public int PatientID
        {
            get { return _patientID; }
            set { _patientID = value; }
        }

        public string Icd10CodeSetter
        {
            // Write-only: replaces Icd10 with whatever Icd10Manager.GetByCode returns for the
            // code.
            set { _icd10 = Icd10Manager.GetByCode(value); }
        }

        private GabinetObjects.Dictionaries.Icd10 _icd10;

        public GabinetObjects.Dictionaries.Icd10 Icd10
        {
            get { return _icd10; }
            set { _icd10 = value; }
        }

        /// <summary>
        /// Starts at -1 rather than 0, so an instance whose ID was never assigned reads -1.
        /// </summary>
        private int _patientICD10ID = -1;

        public int PatientICD10ID
        {
            get { return _patientICD10ID; }
            set { _patientICD10ID = value; }
        }


        public string NotesEncrypted
        {
            set { _notes = ContextManager.DecryptString(value); }
        }

        private string _notes;

        public string Notes
        {
            get { return _notes; }
            set { _notes = value; }
        }

        public string Icd10KindSetter
        {
            // Write-only: replaces Icd10Kind with whatever ICD10KindsManager.GetByCode returns for
            // the code.
            set { _icd10Kind = ICD10KindsManager.GetByCode(value); }
        }        

        private GabinetDAO.UIObjects.Dictionaries.Icd10Kind _icd10Kind;

        public GabinetDAO.UIObjects.Dictionaries.Icd10Kind Icd10Kind
        {
            get { return _icd10Kind; }
            set { _icd10Kind = value; }
        }
    }
}
