namespace GabinetDAO.UIObjects.Dictionaries
{
    /// <summary>
    /// A kind of staff; its group decides the default rights ("4" and "5" are administrators).
    /// </summary>
    public class StaffType
    {
        public short StaffTypeID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string StaffGroup { get; set; }
    }
}
