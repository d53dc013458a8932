using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.ModernSystem.Domain.StaffAssociation;

namespace MigrationTool.Systems.Model.ModernSystem.Repositories.StaffRepository
{
    /// <summary>
    /// Staff members on the new system's side.
    /// </summary>
    public interface IStaffRepository : IBaseRepository<StaffModern,int>
    {
         /// <summary>
         /// Finds a single staff member by login.
         /// </summary>
         StaffModern FindStaff(string login);
    }
}
