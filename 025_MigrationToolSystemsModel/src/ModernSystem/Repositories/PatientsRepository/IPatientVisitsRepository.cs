/*
 * Repository contract for modern patient visits: the shared base operations plus
 * SavePatientVisits, which accepts a whole list of visits per call.
 */
using System.Collections.Generic;
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.ModernSystem.Domain.PatientAssociation;

namespace MigrationTool.Systems.Model.ModernSystem.Repositories.PatientsRepository
{
    public interface IPatientVisitsRepository : IBaseRepository<PatientModernVisit, int>
    {
          void SavePatientVisits(IList<PatientModernVisit> patientVisits);
    }
}
