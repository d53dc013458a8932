namespace GabinetDAO.UIObjects.Dictionaries
{
    /// <summary>
    /// A kind of personal identifier (PESEL, passport, identity card...).
    /// </summary>
    public class SsnType
    {
        public short SsnTypeID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string Info { get; set; }
    }
}
