/*
 * Repository contract for obsolete StaffUnit records; GetStaffUnit returns a list, so one staff id
 * can map to several StaffUnit records.
 */
using System.Collections.Generic;
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.StaffAssociation;

namespace MigrationTool.Systems.Model.ObsoleteSystem.Repositories.StaffRepository
{
    public interface IStaffUnitsRepository : IBaseRepository<StaffUnit, int>
    {
        IList<StaffUnit> GetStaffUnit(int staffId);

    }

}
