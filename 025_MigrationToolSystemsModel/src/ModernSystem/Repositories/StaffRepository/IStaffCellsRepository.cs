/*
 * Repository contract for links between modern staff and cells: a batch save, a lookup of one link
 * by login and cell name, a count for that same pair, and the list of CellsModern for one staff
 * name.
 */
using System.Collections.Generic;
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.ModernSystem.Domain.StaffAssociation;
using MigrationTool.Systems.Model.ModernSystem.Domain.UnitsAssociation;

namespace MigrationTool.Systems.Model.ModernSystem.Repositories.StaffRepository
{
    public interface IStaffCellsRepository:IBaseRepository<StaffCellsModern,int>
    {
         void SaveStaffCells(IList<StaffCellsModern>staffCells);
         StaffCellsModern FindByStaffAndCellNames(string login, string cellName);
         int GetCountFindByStaffAndCellNames(string login, string cellName);
         IList<CellsModern> FindStaffCells(string staffName);
    }
}
