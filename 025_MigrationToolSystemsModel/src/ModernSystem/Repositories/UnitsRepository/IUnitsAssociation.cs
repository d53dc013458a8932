/*
 * Repository contract for modern units; its extra lookup matches on two strings, and the
 * abbreviation is passed before the name.
 */
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.ModernSystem.Domain.UnitsAssociation;

namespace MigrationTool.Systems.Model.ModernSystem.Repositories.UnitsRepository
{
    public interface IUnitsAssociation:IBaseRepository<UnitsModern,int>
    {
        UnitsModern GetUnitByNameAndNameAbbr(string nameAbbr, string name);
    }
}
