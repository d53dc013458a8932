/*
 * Repository contract for obsolete PatientIcd10 records, adding a list query by patient id on top
 * of the base operations.
 */
using System.Collections.Generic;
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.PatientAssociation;

namespace MigrationTool.Systems.Model.ObsoleteSystem.Repositories.PatientsRepository
{
   public interface IPatientIcd10Repository : IBaseRepository<PatientIcd10, int>
   {
       IList<PatientIcd10> GetPatientIcd10(int patientId);
   }
}
