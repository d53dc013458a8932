/*
 * Adds bulk saving and a count of matching rows to the generic repository for staff specialisation
 * rows.
 */
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.ModernSystem.Domain.StaffAssociation;
using System.Collections.Generic;

namespace MigrationTool.Systems.Model.ModernSystem.Repositories.StaffRepository
{
    public interface IStaffSpecRepository : IBaseRepository<StaffModernSpec, int>
    {
        void SaveStaffSpec(IList<StaffModernSpec> staffSpecialisations);
        /// <summary>
        /// Returns how many stored rows share the given row's specialisation name and staff login.
        /// </summary>
        int FindStaffCell(StaffModernSpec staffSpec);
    }
}
