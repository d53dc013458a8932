using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.UIObjects.Dictionaries;

namespace GabinetDAO.UIObjects.Staff
{
    /// <summary>
    /// A member of staff (user of the program) as the session and the lists show it.
    /// </summary>
    public class Staff
    {
        public int StaffID { get; set; }
        public string Name { get; set; }
        public string Surname { get; set; }
        public StaffType StaffType { get; set; }
        public bool Active { get; set; }

        /// <summary>
        /// The title written before the name (e.g. "lek. med.").
        /// </summary>
        public string PrefixTitle { get; set; }

        public string NameEncrypted { set { Name = ContextManager.DecryptString(value); } }
        public string SurnameEncrypted { set { Surname = ContextManager.DecryptString(value); } }
        public short StaffTypeSetter { set { StaffType = StaffTypesManager.GetByID(value); } }

        /// <summary>
        /// Surname first, then first name.
        /// </summary>
        public string FirstLastName
        {
            get { return string.Format("{0} {1}", Surname, Name); }
        }

        /// <summary>
        /// Surname, first name and, in brackets, the staff type.
        /// </summary>
        public string FirstLastNameWithStaffType
        {
            get { return StaffType == null ? FirstLastName : string.Format("{0} ({1})", FirstLastName, StaffType.Name); }
        }
    }
}
