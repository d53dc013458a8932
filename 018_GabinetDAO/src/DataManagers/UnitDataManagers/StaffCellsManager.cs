using System.Collections.Generic;
using System.Linq;
using GabinetDAO.Common;
using GabinetDAO.UIObjects.Staff;
using GabinetDB;

namespace GabinetDAO.DataManagers.UnitDataManagers
{
    /// <summary>
    /// The staff cells (a person's place of work in a cell).
    /// </summary>
    public static class StaffCellsManager
    {
        public static StaffCell GetByID(long staffCellID)
        {
            using (var entity = ContextManager.GetContext())
            {
                return select(entity.staff_cells.Where(sc => sc.staff_units_idx == staffCellID)).FirstOrDefault();
            }
        }

        internal static staff_cells GetByID(long staffCellID, gabonetEntities entity)
        {
            return entity.staff_cells.FirstOrDefault(sc => sc.staff_units_idx == staffCellID);
        }

        /// <summary>
        /// The active staff cells of the staff member in the cell of the given staff cell.
        /// </summary>
        public static List<StaffCell> GetAllStaff_CellsByStaff(int staffID, int staffCellID)
        {
            using (var entity = ContextManager.GetContext())
            {
                var cellID = entity.staff_cells.Where(sc => sc.staff_units_idx == staffCellID).Select(sc => sc.cells.cell_id).FirstOrDefault();
                return select(entity.staff_cells.Where(sc => sc.Active && sc.staff.person_id == staffID && sc.cells.cell_id == cellID)).ToList();
            }
        }

        /// <summary>
        /// The active staff cells of active staff in the cell; with staff groups given, only staff
        /// whose type belongs to one of them (staff_type.staff_group).
        /// </summary>
        public static List<StaffCell> GetAllStaff_CellsByCell(int cellID, params string[] staffGroups)
        {
            using (var entity = ContextManager.GetContext())
            {
                var staffCells = entity.staff_cells.Where(sc => sc.Active && sc.staff.Active && sc.cells.cell_id == cellID);
                if (staffGroups != null && staffGroups.Length > 0)
                    staffCells = staffCells.Where(sc => staffGroups.Contains(sc.staff.staff_type.staff_group));
                return select(staffCells).ToList().OrderBy(sc => sc.StaffSurname).ThenBy(sc => sc.StaffName).ToList();
            }
        }

        /// <summary>
        /// The active staff cells in the active cells of the current institute.
        /// </summary>
        public static List<StaffCell> GetAllStaff_CellsByInstitute()
        {
            return GetAllStaff_CellsByInstitute(GabinetCurrent.CurrentInstituteID);
        }

        public static List<StaffCell> GetAllStaff_CellsByInstitute(int instituteID)
        {
            using (var entity = ContextManager.GetContext())
            {
                return select(byInstitute(entity, instituteID)).ToList().OrderBy(sc => sc.CellName).ThenBy(sc => sc.StaffFullNamename).ToList();
            }
        }

        /// <summary>
        /// The staff member's own active staff cells in the institute.
        /// </summary>
        public static List<StaffCell> GetAllStaff_CellsByInstitute(int instituteID, int staffID)
        {
            using (var entity = ContextManager.GetContext())
            {
                return select(byInstitute(entity, instituteID).Where(sc => sc.staff.person_id == staffID)).ToList().OrderBy(sc => sc.CellName).ToList();
            }
        }

        public static int GetStaffIdBySCId(long staffCellID)
        {
            var staffCell = GetByID(staffCellID);
            return staffCell == null ? 0 : staffCell.StaffIDX;
        }

        /// <summary>
        /// The active staff cells of the current institute whose cell name or staff name holds the
        /// text (case ignored); names are stored encrypted, so the match is made after reading.
        /// </summary>
        public static List<StaffCell> GetStaffsCellsByText(string text)
        {
            var searched = (text ?? string.Empty).Trim().ToLower();
            return GetAllStaff_CellsByInstitute().Where(sc => sc.TextToSearch.ToLower().Contains(searched)).ToList();
        }

        private static IQueryable<staff_cells> byInstitute(gabonetEntities entity, int instituteID)
        {
            return entity.staff_cells.Where(sc => sc.Active && sc.staff.Active && sc.cells.active && sc.cells.units.institute.institute_id == instituteID);
        }

        private static IQueryable<StaffCell> select(IQueryable<staff_cells> staffCells)
        {
            return staffCells.Select(s => new StaffCell
            {
                StaffCellID = s.staff_units_idx,
                CellID = s.cells.cell_id,
                CellNameEnctypted = s.cells.name,
                StaffIDX = s.staff.person_id,
                StaffNameEnctypted = s.staff.name,
                StaffSurnameEnctypted = s.staff.surname,
                Active = s.Active
            });
        }
    }
}
