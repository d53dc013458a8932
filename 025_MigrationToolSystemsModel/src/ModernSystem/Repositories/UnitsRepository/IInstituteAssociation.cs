/*
 * Repository contract for modern institutes, extending the base operations with a lookup of one
 * InstituteModern by name.
 */
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.ModernSystem.Domain.UnitsAssociation;

namespace MigrationTool.Systems.Model.ModernSystem.Repositories.UnitsRepository
{
    public interface IInstituteAssociation :IBaseRepository<InstituteModern,int>
    {
        InstituteModern GetInstituteByName(string name);
    }
}
