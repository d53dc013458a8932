/*
 * Repository contract for obsolete StaffNumber records, adding a query that lists the numbers
 * stored for one staff id.
 */
using MigrationTool.Systems.Model.Infrastructure;
using System.Collections.Generic;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.StaffAssociation;

namespace MigrationTool.Systems.Model.ObsoleteSystem.Repositories.StaffRepository
{
    public interface IStaffNumberRepository : IBaseRepository<StaffNumber, int>
    {
        IList<StaffNumber> GetStaffNumbers(int staffId);
    }

}
