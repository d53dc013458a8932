/*
 * Repository contract for modern specs records, with a name-based lookup returning one SpecsModern
 * on top of the base operations.
 */
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.ModernSystem.Domain.StaffAssociation;

namespace MigrationTool.Systems.Model.ModernSystem.Repositories.StaffRepository
{
    public interface ISpecsRepository : IBaseRepository<SpecsModern,int>
    {
            SpecsModern GetSpecsByName(string name);
    }
}
