/*
 * Stores a batch of patient consultation records by handing each one in turn to the Save inherited
 * from the generic NHibernate repository base, keyed by int.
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
    /// Impletements patient consultancies repository
    /// </summary>
    public class PatientConsultancesRepository : AbstractNHibernateRepository<PatientModernConsultations, int>,
        IPatientConsultances
    {
        public PatientConsultancesRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration) : base(
            sessionFactoryDynamicConfiguration)
        {
        }

        /// <summary>
        /// Method saves patient consultancies
        /// </summary>
        /// <param name="patientConsultations"></param>
        public void SavePatientConsultations(IList<PatientModernConsultations> patientConsultations)
        {
            // The loop keeps list order: for three consultations, Save runs three times in that
            // order; an empty list saves nothing, and a null list throws at once.
            foreach (var patientConsultation in patientConsultations)
            {
                // An exception from Save ends the loop, so consultations after the failing one are
                // not passed on.
                Save(patientConsultation);
            }
        }
    }
}
