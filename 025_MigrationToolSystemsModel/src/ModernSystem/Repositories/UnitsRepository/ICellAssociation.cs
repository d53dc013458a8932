/*
 * Repository contract for modern cells, adding to the base operations a lookup of one CellsModern
 * by its name.
 */
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.ModernSystem.Domain.UnitsAssociation;

namespace MigrationTool.Systems.Model.ModernSystem.Repositories.UnitsRepository
{
    public interface ICellAssociation:IBaseRepository<CellsModern,int>
    {
         
         CellsModern GetCellByName(string name);
    }
}
