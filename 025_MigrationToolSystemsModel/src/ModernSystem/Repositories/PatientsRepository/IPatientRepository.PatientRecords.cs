using System.Collections.Generic;
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.ModernSystem.Domain.PatientAssociation;

namespace MigrationTool.Systems.Model.ModernSystem.Repositories.PatientsRepository
{
    /// <summary>
    /// Contract for patient records on the new system's side; it inherits the generic base
    /// repository keyed by an int id.
    /// </summary>
    public interface IPatientRepository : IBaseRepository<PatientModern, int>
    {
        /// <summary>
        /// Takes a patient from the old system and returns its counterpart already registered in
        /// the new one.
        /// </summary>
        PatientModern GetRegisteredPatient(ObsoleteSystem.Domain.PatientAssociation.Patient patient);

        /// <summary>
        /// Count of new-system patients matched to the given old-system patient.
        /// </summary>
        int GetCount(ObsoleteSystem.Domain.PatientAssociation.Patient patient);
        /// <summary>
        /// Returns new-system patients as a list; the query itself is left to the implementation.
        /// </summary>
        IList<PatientModern> GetSqlQuery();
    }
}
