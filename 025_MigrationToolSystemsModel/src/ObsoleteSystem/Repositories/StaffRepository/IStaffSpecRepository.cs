/*
 * Repository contract for obsolete StaffSpec records, whose extra query lists the StaffSpec
 * records for one staff id.
 */
using MigrationTool.Systems.Model.Infrastructure;
using System.Collections.Generic;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.StaffAssociation;

namespace MigrationTool.Systems.Model.ObsoleteSystem.Repositories.StaffRepository
{
    public interface IStaffSpecRepository : IBaseRepository<StaffSpec, int>
    {
        IList<StaffSpec> GetStaffSpec(int staffId);

    }

}
