namespace GabinetDAO.UIObjects.Staff
{
    /// <summary>
    /// What a recommendation card prints for a staff member in a cell: the header lines, the
    /// three work place texts (RTF) and how the card is printed.
    /// </summary>
    public class StaffRecCardData
    {
        public string StaffName { get; set; }
        public string StaffSpecs { get; set; }
        public string StaffPhone { get; set; }
        public string StaffEmail { get; set; }
        public string WorkPlace1 { get; set; }
        public string WorkPlace2 { get; set; }
        public string WorkPlace3 { get; set; }

        /// <summary>
        /// True: the whole card with its background; false: only the data on an original card.
        /// </summary>
        public bool PrintBackground { get; set; }
        public bool PrintWithInstituteData { get; set; }
    }
}
