/*
 * Repository contract for obsolete PatientRight records, adding a query that lists the rights
 * stored for one patient id.
 */
using System.Collections.Generic;
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.PatientAssociation;

namespace MigrationTool.Systems.Model.ObsoleteSystem.Repositories.PatientsRepository
{
    public interface IPatientRightRepository : IBaseRepository<PatientRight, int>
    {
           IList<PatientRight> GetPatientRights(int patientId);
    }
}
