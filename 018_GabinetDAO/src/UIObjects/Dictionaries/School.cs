using System.Linq;
using GabinetDAO.DataManagers.DictionaresDataManagers;

namespace GabinetDAO.UIObjects.Dictionaries
{
    /// <summary>
    /// A school (for school-nurse declarations).
    /// </summary>
    public class School
    {
        public int SchoolID { get; set; }
        public string Name { get; set; }
        public string Regon { get; set; }
        public string City { get; set; }
        public string Street { get; set; }
        public SchoolType SchoolType { get; set; }

        public GabinetDB.school SchoolSetter
        {
            set
            {
                SchoolID = value.id;
                Name = value.name;
                Regon = value.regon;
                City = value.city;
                Street = value.street;
            }
        }

        public GabinetDB.school_type SchoolTypeSetter
        {
            set { SchoolType = value == null ? null : SchoolsManager.GetAllSchoolTypes().FirstOrDefault(t => t.SchoolTypeID == value.school_type_id); }
        }
    }
}
