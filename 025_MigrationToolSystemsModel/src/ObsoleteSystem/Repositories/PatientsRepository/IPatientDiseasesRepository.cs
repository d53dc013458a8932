/*
 * Repository contract for obsolete PatientDisease records, with one extra query listing a
 * patient's diseases by patient id.
 */
using System.Collections.Generic;
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.PatientAssociation;

namespace MigrationTool.Systems.Model.ObsoleteSystem.Repositories.PatientsRepository
{
    public interface IPatientDiseasesRepository : IBaseRepository<PatientDisease, int>
    {
       IList<PatientDisease> GetPatientDiseases(int patientId);
    }
}
