/*
 * Repository contract for obsolete PatientDeathAuth records; the extra query returns them as a
 * list for one patient id, so several may exist.
 */
using System.Collections.Generic;
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.PatientAssociation;

namespace MigrationTool.Systems.Model.ObsoleteSystem.Repositories.PatientsRepository
{
    public interface IPatientDeathAuthRepository : IBaseRepository<PatientDeathAuth, int>
    {
       IList<PatientDeathAuth> GetPatientDeathAuth(int patientId);
     }

}
