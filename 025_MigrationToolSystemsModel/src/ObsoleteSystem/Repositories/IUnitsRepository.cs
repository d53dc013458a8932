/*
 * Repository contract for units of the obsolete system, with lookups of one unit by name or by
 * integer id.
 */
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain;

namespace MigrationTool.Systems.Model.ObsoleteSystem.Repositories
{
    public interface IUnitsRepository : IBaseRepository<Units, int>
    {
        Units GetUnitByName(string name);
        Units GetUnitsByID(int id);
    }

}
