/*
 * Repository contract for obsolete prescription numbers, giving one record by number string, or
 * lists by series name or by staff and unit ids.
 */
using System.Collections.Generic;
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.PrescriptionAssociation;

namespace MigrationTool.Systems.Model.ObsoleteSystem.Repositories.PrescriptionsRepository
{
    public interface IPrescriptionNumbersRepository : IBaseRepository<PrescriptionNumbers, int>
    {
        PrescriptionNumbers FindByNumber(string number);
        IList<PrescriptionNumbers> FindBySerialName(string name);
        /// <summary>
        /// Staff id is passed first, then unit id.
        /// </summary>
        IList<PrescriptionNumbers> FindByStaffUnit(int staffID, int unitID);
     }

}
