using System.Collections.Generic;
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.ModernSystem.Domain.StaffAssociation;

namespace MigrationTool.Systems.Model.ModernSystem.Repositories.StaffRepository
{
    /// <summary>
    /// Staff numbers on the new system's side.
    /// </summary>
    public interface IStaffNumberRepository : IBaseRepository<StaffModernNumber,int>
    {
        /// <summary>
        /// Saves the whole list of staff numbers in one call.
        /// </summary>
        void SaveStaffNumbers(IList<StaffModernNumber> staffNumbers);
        /// <summary>
        /// Looks up a number by staff login together with the number value.
        /// </summary>
        StaffModernNumber FindByStaffLoginAndNumber(string login, string number);
    }
}
