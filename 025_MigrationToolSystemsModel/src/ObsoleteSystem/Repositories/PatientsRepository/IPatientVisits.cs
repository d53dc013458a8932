/*
 * Repository contract for obsolete patient visits: visits by patient id, visits narrowed to one
 * patient and unit, and the Staff entities tied to a patient's visits.
 */
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.PatientAssociation;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.StaffAssociation;
using System.Collections.Generic;

namespace MigrationTool.Systems.Model.ObsoleteSystem.Repositories.PatientsRepository
{
    public interface IPatientVisits : IBaseRepository<PatientVisits, int>
    {
        IList<PatientVisits> GetPatientVisists(int patientId);
        IList<Staff> GetVisitStaffs(int patientId);

        /// <summary>
        /// Overload of GetPatientVisists taking a unit id after the patient id.
        /// </summary>
        IList<PatientVisits> GetPatientVisists(int patientId, int unitID);
    }

}
