namespace GabinetDAO.UIObjects.Dictionaries
{
    public class TemplateType
    {
        public int TemplateTypeID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
