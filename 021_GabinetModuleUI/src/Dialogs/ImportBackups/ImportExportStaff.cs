using System;
using System.Collections.Generic;
using ObsoleteStaff = MigrationTool.Systems.Model.ObsoleteSystem.Domain.StaffAssociation.Staff;
using StaffCell = GabinetDAO.UIObjects.Staff.StaffCell;

namespace GabinetModule.UI.Dialogs.ImportBackups
{
    /// <summary>
    /// Staff brought in from the old system that may already work in the clinic.
    /// </summary>
    public static class ImportExportStaff
    {
        /// <summary>
        /// Each imported staff member whose name and surname match a staff member of one of the
        /// clinic's cells, with the first such cell. Staff without a match are left out; with no
        /// imported staff the result is empty.
        /// </summary>
        public static Dictionary<ObsoleteStaff, StaffCell> GetConflictedStaffs(List<ObsoleteStaff> staffs, List<StaffCell> staffCells)
        {
            var result = new Dictionary<ObsoleteStaff, StaffCell>();
            if (staffs == null)
                return result;

            foreach (ObsoleteStaff staff in staffs)
            {
                if (result.ContainsKey(staff))
                    continue;
                foreach (StaffCell cell in staffCells)
                {
                    if (string.Equals(staff.SurnameDecode, cell.StaffSurname, StringComparison.CurrentCultureIgnoreCase)
                        && string.Equals(staff.NameDecode, cell.StaffName, StringComparison.CurrentCultureIgnoreCase))
                    {
                        result.Add(staff, cell);
                        break;
                    }
                }
            }
            return result;
        }
    }
}
