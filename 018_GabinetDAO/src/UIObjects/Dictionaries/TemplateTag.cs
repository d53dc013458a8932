namespace GabinetDAO.UIObjects.Dictionaries
{
    public class TemplateTag
    {
        public int TemplateTagID { get; set; }
        public string Name { get; set; }
        public string TemplateCode { get; set; }
    }
}
