/*
 * Repository contract for obsolete patient consultation records, adding GetPatientConsulations,
 * which lists the consultations stored for one patient id.
 */
using System.Collections.Generic;
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.PatientAssociation;

namespace MigrationTool.Systems.Model.ObsoleteSystem.Repositories.PatientsRepository
{
    public interface IPatientConsultationsRepository : IBaseRepository<PatientConsultations, int>
    {
       IList<PatientConsultations> GetPatientConsulations(int patientId);
     }

}
