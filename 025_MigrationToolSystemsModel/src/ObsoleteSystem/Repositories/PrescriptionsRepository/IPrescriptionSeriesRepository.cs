/*
 * Repository contract for obsolete prescription series, with a single-record lookup by name and a
 * list of the series tied to a staff id.
 */
using System.Collections.Generic;
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.PrescriptionAssociation;

namespace MigrationTool.Systems.Model.ObsoleteSystem.Repositories.PrescriptionsRepository
{
   public interface IPrescriptionSeriesRepository : IBaseRepository<PrescriptionSeries, int>
   {
       PrescriptionSeries FindByName(string name);
       IList<PrescriptionSeries> GetByStaff(int staffID);
   }
}
