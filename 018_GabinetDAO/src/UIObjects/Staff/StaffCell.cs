using System.Collections.Generic;
using GabinetDAO.UIObjects.Prescriptions;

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
        public bool Active { get; set; }

        /// <summary>
        /// What the cell's recommendation card prints for the person (null until read).
        /// </summary>
        public StaffRecCardData StaffRecData { get; set; }

        /// <summary>
        /// The prescription number series used by default in the cell, -1 for none.
        /// </summary>
        public int DefaultPrescriptionSerieID { get; set; } = -1;
        public PrescriptionSerie DefaultPrescriptionSerie { get; set; }

        /// <summary>
        /// The print settings the person may choose from, and the default one's ID (-1 for none).
        /// </summary>
        public List<PrintSetting> PrintProfiles { get; set; }
        public int DefaultPrintProfile { get; set; } = -1;

        public bool CellUseBooking { get; set; }
        public bool CellUseMailNotifications { get; set; }
        public bool CellUseSmsNotifications { get; set; }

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

        /// <summary>
        /// What the staff cell search shows and matches: the person, then the cell.
        /// </summary>
        public string TextToSearch
        {
            get { return string.Format("{0} ({1})", StaffFullNamename, CellName); }
        }
    }
}
