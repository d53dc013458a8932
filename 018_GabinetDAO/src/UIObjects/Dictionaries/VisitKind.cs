namespace GabinetDAO.UIObjects.Dictionaries
{
    public class VisitKind
    {
        public byte VisitKindID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
