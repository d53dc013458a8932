/*
 * Repository contract for obsolete Specs records, adding a lookup that returns one Specs by its
 * name.
 */
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.StaffAssociation;

namespace MigrationTool.Systems.Model.ObsoleteSystem.Repositories.StaffRepository
{
    public interface ISpecsRepository : IBaseRepository<Specs, int>
    {
        Specs GetSpecsByName(string name);

     }

}
