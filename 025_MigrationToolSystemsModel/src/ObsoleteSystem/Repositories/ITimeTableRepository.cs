/*
 * Repository contract for time tables of the obsolete system, filtering by staff id alone or by
 * unit and staff together.
 */
using MigrationTool.Systems.Model.Infrastructure;
using System.Collections.Generic;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain;

namespace MigrationTool.Systems.Model.ObsoleteSystem.Repositories
{
    public interface ITimeTableRepository : IBaseRepository<TimeTable, int>
    {
        IList<TimeTable> GetTimeTablesByStaff(int staffId);

        /// <summary>
        /// In this overload the unit id comes first and the staff id second.
        /// </summary>
        IList<TimeTable> GetTimeTablesByStaffUnit(int unitId, int staffID);

    }

}
