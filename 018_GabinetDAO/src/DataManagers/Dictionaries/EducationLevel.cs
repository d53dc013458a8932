namespace GabinetDAO.DataManagers.Dictionaries
{
    public class EducationLevel
    {
        public short EducationLevelID { get; set; }
        public string Name { get; set; }
    }
}
