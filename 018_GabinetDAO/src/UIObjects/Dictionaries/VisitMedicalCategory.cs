namespace GabinetDAO.UIObjects.Dictionaries
{
    public class VisitMedicalCategory
    {
        public int Id { get; set; }
        public int DictionaryId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string Info { get; set; }
        public bool ForQueue { get; set; }
    }
}
