/*
 * Adds bulk saving and a lookup by staff login and number to the generic repository for staff
 * number rows.
 */
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.ModernSystem.Domain.StaffAssociation;
using System.Collections.Generic;

namespace MigrationTool.Systems.Model.ModernSystem.Repositories.StaffRepository
{
    public interface IStaffNumberRepository : IBaseRepository<StaffModernNumber, int>
    {
        void SaveStaffNumbers(IList<StaffModernNumber> staffNumbers);
        /// <summary>
        /// Returns the row carrying both the given number and the given staff member's login, or
        /// null.
        /// </summary>
        StaffModernNumber FindByStaffLoginAndNumber(string login, string number);
    }
}
