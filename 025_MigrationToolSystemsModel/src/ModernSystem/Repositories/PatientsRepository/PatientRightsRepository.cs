/*
 * Int-keyed repository for PatientModernRight behind IPatientRightsRepository. It adds a
 * list-saving helper built on the inherited single-entity Save.
 */
using System.Collections.Generic;
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.ModernSystem.Domain.PatientAssociation;

namespace MigrationTool.Systems.Model.ModernSystem.Repositories.PatientsRepository
{
    public class PatientRightsRepository : AbstractNHibernateRepository<PatientModernRight, int>, IPatientRightsRepository
    {
        public PatientRightsRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration) : base(sessionFactoryDynamicConfiguration)
        {
        }
        /// <summary>
        /// Loops in list order and saves one right per iteration. Nothing happens for an empty
        /// list, and a null list throws NullReferenceException. A failing Save leaves earlier items
        /// already passed to Save.
        /// </summary>
        public void SavePatientRights(IList<PatientModernRight> patientRights)
        {
            foreach (PatientModernRight item in patientRights)
            {
                Save(item);
            }
        }
    }
}
