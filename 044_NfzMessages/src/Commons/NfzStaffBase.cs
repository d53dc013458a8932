/*
 * Holds one staff member's identity and professional data, and builds a display name from the
 * prefix, surname and name.
 */
namespace NfzMessages.Commons
{
    public class NfzStaffBase
    {
        private int _staffID;
        private string _name;
        private string _surname;
        private string _staffProfGroup;
        private string _staffIDNumber;
        private string _staffPrefix;
        private string _pesel;
        private string _worknumber;
        private string _profGroupValidationMethod;

        public int StaffId
        {
            get { return _staffID; }
            set { _staffID = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string Surname
        {
            get { return _surname; }
            set { _surname = value; }
        }

        public string StaffProfGroup
        {
            get { return _staffProfGroup; }
            set { _staffProfGroup = value; }
        }

        public string StaffIdNumber
        {
            get { return _staffIDNumber; }
            set { _staffIDNumber = value; }
        }

        public string StaffPrefix
        {
            get { return _staffPrefix; }
            set { _staffPrefix = value; }
        }

        /// <summary>
        /// Puts the surname before the name and places the prefix first only when it is non-empty.
        /// For example, prefix P, surname S and name N give "P S N", and without a prefix they give
        /// "S N". A null surname or name formats as an empty string, which leaves a stray space.
        /// </summary>
        public string StaffName
        {
            get
            {
                if (!string.IsNullOrEmpty(_staffPrefix))
                {
                    return string.Format("{2} {0} {1}", Surname, Name, StaffPrefix);
                }
                return string.Format("{0} {1}", Surname, Name);
            }
        }
        public string ProfGroupValidationMethod
        {
            get { return _profGroupValidationMethod; }
            set { _profGroupValidationMethod = value; }
        }
        
        public string Pesel
        {
            get { return _pesel; }
            set { _pesel = value; }        
        }

        public string Worknumber
        {
            get { return _worknumber; }
            set { _worknumber = value; } 
        }
    }
}
