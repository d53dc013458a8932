/*
 * Stores a batch of patient allergy records by passing each one in turn to the Save inherited from
 * the generic NHibernate repository base, keyed by int.
 */
using System.Collections.Generic;
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.ModernSystem.Domain.PatientAssociation;
using Microsoft.SqlServer.Server;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Transform;

namespace MigrationTool.Systems.Model.ModernSystem.Repositories.PatientsRepository
{
    /// <summary>
    /// Implements patient allergies repository
    /// </summary>
    public class PatientAllergiesRepository : AbstractNHibernateRepository<PatientModernAllergies, int>, IPatientAllergies
    {
        public PatientAllergiesRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration) : base(
            sessionFactoryDynamicConfiguration)
        {
        }

        /// <summary>
        /// Method saves patient allergies
        /// </summary>
        /// <param name="patientAllergies"></param>
        public void SavePatientAllergies(IList<PatientModernAllergies> patientAllergies)
        {
            // Items are saved in list order; an empty list saves nothing, and a null list throws
            // before any item reaches Save.
            foreach (var patientAllergy in patientAllergies)
            {
                // If Save throws, the loop stops, so items later in the list are never passed to
                // it.
                Save(patientAllergy);
            }
        }
    }
}
