/*
 * Int-keyed repository for PatientDeclarationsModern behind IPatientDeclarationsRepository. Reads
 * and writes come from AbstractNHibernateRepository.
 */
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.ModernSystem.Domain.PatientAssociation;

namespace MigrationTool.Systems.Model.ModernSystem.Repositories.PatientsRepository
{
    public class PatientDeclarationsRepository : AbstractNHibernateRepository<PatientDeclarationsModern, int>, IPatientDeclarationsRepository
    {
        /// <summary>
        /// Only forwards the dynamic configuration to the base class.
        /// </summary>
        public PatientDeclarationsRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration) : base(sessionFactoryDynamicConfiguration)
        {
        }
    }
}
