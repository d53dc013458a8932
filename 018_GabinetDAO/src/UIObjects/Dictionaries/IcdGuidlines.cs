/*
 * Plain record tying an ICD-10 code and an ICD-9 code to a name, optional waiting periods in weeks
 * and in months, a medical category and a visit category code. It does no lookups or checks of its
 * own.
 */
using GabinetObjects.Base;

namespace GabinetDAO.UIObjects.Dictionaries
{
    public class IcdGuidlines
    {
        #region private fields

        /// <summary>
        /// Record identifier, kept separate from the two code strings.
        /// </summary>
        private int _iD;
        private string _icd10Code;
        private string _icd9Code;
        private string _name;
        /// <summary>
        /// Both waiting periods are nullable and independent: either, both or neither may be set,
        /// and nothing converts one into the other.
        /// </summary>
        private int? _waitingWeeks;
        private int? _waitingMonths;
        private string _medicalCategory;
        private string _visitModecilCategoryCode;        
        #endregion

        #region properties

        public int ID
        {
            get { return _iD; }
            set { _iD = value; }
        }
        public string Icd10Code
        {
            get { return _icd10Code; }
            set { _icd10Code = value; }
        }

        public string Icd9Code
        {
            get { return _icd9Code; }
            set { _icd9Code = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public int? WaitingWeeks
        {
            get { return _waitingWeeks; }
            set { _waitingWeeks = value; }
        }

        public int? WaitingMonths
        {
            get { return _waitingMonths; }
            set { _waitingMonths = value; }
        }

        public string MedicalCategory
        {
            get { return _medicalCategory; }
            set { _medicalCategory = value; }
        }

        public string VisitModecilCategoryCode
        {
            get { return _visitModecilCategoryCode; }
            set { _visitModecilCategoryCode = value; }
        } 
        #endregion
    }
}
