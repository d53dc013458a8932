/*
 * Repository contract for modern patient vaccine records, adding to the shared base operations a
 * save that takes a list in one call.
 */
using System.Collections.Generic;
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.ModernSystem.Domain.PatientAssociation;

namespace MigrationTool.Systems.Model.ModernSystem.Repositories.PatientsRepository
{
    public interface IPatientVaccines:IBaseRepository<PatientModernVaccine,int>
    {
           void SavePatientVaccines(IList<PatientModernVaccine> patientVaccines);
          
    }
}
