using System.Collections.Generic;
using System.Linq;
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

        private static IQueryable<StaffCell> select(IQueryable<staff_cells> staffCells)
        {
            return staffCells.Select(s => new StaffCell
            {
                StaffCellID = s.staff_units_idx,
                CellID = s.cells.cell_id,
                CellNameEnctypted = s.cells.name,
                StaffIDX = s.staff.person_id,
                StaffNameEnctypted = s.staff.name,
                StaffSurnameEnctypted = s.staff.surname
            });
        }
    }
}
