/*
 * Declares lookups against patients already stored in the modern database, on top of the generic
 * repository operations keyed by int. It finds a patient by Pesel, counts exact matches on three
 * fields, and runs a named query.
 */
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.ModernSystem.Domain.PatientAssociation;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.PatientAssociation;
using System.Collections.Generic;
using System.Linq;

namespace MigrationTool.Systems.Model.ModernSystem.Repositories.PatientsRepository
{
    public interface IPatientRepository : IBaseRepository<PatientModern, int>
    {
        /// <summary>
        /// Get Registered Patient from MP database
        /// </summary>
        /// <param name="patient"></param>
        /// <returns></returns>
        PatientModern GetRegisteredPatient(Patient patient);

        /// <summary>
        /// Counts modern patients whose Pesel, name and surname all equal the given obsolete-system
        /// patient's values; 0 when none match.
        /// </summary>
        int GetCount(Patient patient);
        /// <summary>
        /// Returns whatever the PeopleByName named query yields, typed as PatientModern.
        /// </summary>
        IList<PatientModern> GetSqlQuery();
    }
}
