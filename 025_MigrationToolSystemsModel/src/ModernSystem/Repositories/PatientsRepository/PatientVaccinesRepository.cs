/*
 * Stores a batch of patient vaccine records by passing each one in turn to the Save inherited from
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
    /// Implements patient vaccines repository
    /// </summary>
    public class PatientVaccinesRepository : AbstractNHibernateRepository<PatientModernVaccine, int>, IPatientVaccines
    {
        public PatientVaccinesRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration) : base(
            sessionFactoryDynamicConfiguration)
        {
        }

        /// <summary>
        /// Method saves patient vaccines
        /// </summary>
        /// <param name="patientVaccines"></param>
        public void SavePatientVaccines(IList<PatientModernVaccine> patientVaccines)
        {
            // Vaccines are saved in list order; an empty list does nothing, and a null list throws
            // before any save.
            foreach (var patientVaccine in patientVaccines)
            {
                // If Save throws, the loop stops and the remaining vaccines are never passed to
                // it.
                Save(patientVaccine);
            }
        }
    }
}
