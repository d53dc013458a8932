using System.Collections.Generic;
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.ModernSystem.Domain.StaffAssociation;

namespace MigrationTool.Systems.Model.ModernSystem.Repositories.StaffRepository
{
    /// <summary>
    /// Links between staff and specialities on the new system's side.
    /// </summary>
    public interface IStaffSpecRepository : IBaseRepository<StaffModernSpec,int>
    {
            /// <summary>
            /// Saves the whole list of staff speciality links in one call.
            /// </summary>
            void SaveStaffSpec(IList<StaffModernSpec> staffSpec);
            /// <summary>
            /// Returns an int for the given staff speciality, where the other lookups return
            /// records.
            /// </summary>
            int FindStaffCell(StaffModernSpec staffSpec);
    }
}
