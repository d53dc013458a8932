/*
 * Describes one staff member of an external institute: name, surname, staff type, professional
 * group, work number, PESEL and an institute type value.
 */
using GabinetDAO.UIObjects.Dictionaries;

namespace GabinetDAO.UIObjects.UnitData
{
    public class OtherStaff
    {
        private int _iD;
        private string _name;
        private string _surname;
        private OtherStaffType _staffType;
        /// <summary>
        /// This reference may stay null; OtherStructureSearchResult.StaffProfGroup checks for null
        /// before reading Code and Name.
        /// </summary>
        private StaffProfGroup _staffProfGroup;
        private string _workNumber;
        private string _pesel;
        private OtherInstitute.OtherInstitutionType _insType;

        public int ID
        {
            get { return _iD; }
            set { _iD = value; }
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

        public OtherStaffType StaffType
        {
            get { return _staffType; }
            set { _staffType = value; }
        }

        public StaffProfGroup StaffProfGroup
        {
            get { return _staffProfGroup; }
            set { _staffProfGroup = value; }
        }

        public string WorkNumber
        {
            get { return _workNumber; }
            set { _workNumber = value; }
        }

        public string Pesel
        {
            get { return _pesel; }
            set { _pesel = value; }
        }

        public OtherInstitute.OtherInstitutionType InsType
        {
            get
            {
                return _insType;
            }
            set
            {
                _insType = value;
            }
        }

        /// <summary>
        /// Numbered from 1, so an OtherStaff whose StaffType was never set holds 0.
        /// OtherStructureSearchResult then returns empty strings for both StaffTypeCode and
        /// StaffType.
        /// </summary>
        public enum OtherStaffType
        {
            MedicalPerson = 1,
            Other = 2
        }
    }
}
