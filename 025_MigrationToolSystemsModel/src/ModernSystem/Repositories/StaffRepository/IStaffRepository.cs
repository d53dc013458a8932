/*
 * Extends the generic staff repository with a lookup of a single staff member by login.
 */
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.ModernSystem.Domain.StaffAssociation;

namespace MigrationTool.Systems.Model.ModernSystem.Repositories.StaffRepository
{
    public interface IStaffRepository : IBaseRepository<StaffModern, int>
    {
        StaffModern FindStaff(string login);
    }
}
