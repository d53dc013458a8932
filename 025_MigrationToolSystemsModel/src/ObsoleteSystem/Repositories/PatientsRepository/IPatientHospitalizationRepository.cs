/*
 * Repository contract for obsolete patient hospitalizations, adding a query that returns the
 * hospitalizations recorded for one patient id as a list.
 */
using System.Collections.Generic;
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.PatientAssociation;

namespace MigrationTool.Systems.Model.ObsoleteSystem.Repositories.PatientsRepository
{
    public interface IPatientHospitalizationRepository:IBaseRepository<PatientHospitalization, int>
    {
          IList<PatientHospitalization> GetPatientHospitalizations(int patientId);   
    }
}
