/*
 * Repository contract for obsolete patient allergy records; its one extra query returns a
 * patient's allergies as a list by patient id.
 */
using System.Collections.Generic;
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.PatientAssociation;

namespace MigrationTool.Systems.Model.ObsoleteSystem.Repositories.PatientsRepository
{
   public  interface IPatientAllergiesRepository : IBaseRepository<PatientAllergies, int>
   {
       IList<PatientAllergies> GetPatientAllergies(int patientId);
   }
}
