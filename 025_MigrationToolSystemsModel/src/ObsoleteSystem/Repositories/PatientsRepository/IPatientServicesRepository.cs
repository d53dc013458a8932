/*
 * Repository contract for obsolete PatientServices records; its extra query lists services by
 * visit id rather than by patient id.
 */
using MigrationTool.Systems.Model.Infrastructure;
using System.Collections.Generic;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.PatientAssociation;

namespace MigrationTool.Systems.Model.ObsoleteSystem.Repositories.PatientsRepository
{
    public interface IPatientServicesRepository : IBaseRepository<PatientServices, int>
    {
        IList<PatientServices> FindPatientServiceByVisitId(int visitId);
     }

}
