/*
 * Repository contract for obsolete Staff records, adding a lookup that returns one staff member by
 * login string.
 */
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.StaffAssociation;

namespace MigrationTool.Systems.Model.ObsoleteSystem.Repositories.StaffRepository
{
    public interface IStaffRepository : IBaseRepository<Staff, int>
    {
        Staff FindByLogin(string login);
    }

}
