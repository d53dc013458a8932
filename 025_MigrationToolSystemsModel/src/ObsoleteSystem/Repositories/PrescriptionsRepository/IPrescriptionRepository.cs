/*
 * Repository contract for obsolete Prescriptions records, adding a query that returns the
 * prescriptions of one visit id as a list.
 */
using System.Collections.Generic;
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.PrescriptionAssociation;

namespace MigrationTool.Systems.Model.ObsoleteSystem.Repositories.PrescriptionsRepository
{
    public interface IPrescriptionRepository : IBaseRepository<Prescriptions, int>
    {
        IList<Prescriptions> FindByVisit(int visitId);
     }

}
