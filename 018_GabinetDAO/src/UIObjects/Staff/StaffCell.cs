namespace GabinetDAO.UIObjects.Staff
{
    /// <summary>
    /// A staff member's place in a cell (staff_cells row): the cell and the person working there.
    /// </summary>
    public class StaffCell
    {
        public long StaffCellID { get; set; }
        public int CellID { get; set; }
        public string CellName { get; set; }
        public int StaffIDX { get; set; }
        public string StaffName { get; set; }
        public string StaffSurname { get; set; }

        public string CellNameEnctypted { set { CellName = ContextManager.DecryptString(value); } }
        public string StaffNameEnctypted { set { StaffName = ContextManager.DecryptString(value); } }
        public string StaffSurnameEnctypted { set { StaffSurname = ContextManager.DecryptString(value); } }

        public string StaffFullNamename
        {
            get { return string.Format("{0} {1}", StaffName, StaffSurname); }
        }

        /// <summary>
        /// The cell and the person, as an archived visit records where it took place.
        /// </summary>
        public string CellStaffName
        {
            get { return string.Format("{0} - {1}", CellName, StaffFullNamename); }
        }
    }
}
