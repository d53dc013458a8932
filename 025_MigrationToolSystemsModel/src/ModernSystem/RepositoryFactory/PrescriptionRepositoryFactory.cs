/*
 * Creates the modern database's prescription, prescription item, number and series repositories.
 * The configuration is read from Migration.Migration.ModernDatabaseConfig in the constructor and
 * passed to a new repository on each call.
 */
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.Migration;
using MigrationTool.Systems.Model.ModernSystem.Repositories.PrescriptionRepository;

namespace MigrationTool.Systems.Model.ModernSystem.RepositoryFactory
{
    public class PrescriptionRepositoryFactory : IPrescriptionFactory
    {
        protected DynamicDatabaseConfiguration SessionFactoryDynamicConfiguration { get; set; }
        public PrescriptionRepositoryFactory()
        {
            // Read once; changes to ModernDatabaseConfig after construction are not seen by this
            // factory.
            SessionFactoryDynamicConfiguration = Migration.Migration.ModernDatabaseConfig;
        }

        public IPrescriptionItemRepository GetPrescriptionItemRepository()
        {
            return new PrescriptionItemRepository(SessionFactoryDynamicConfiguration);
        }

        public IPrescriptionNumberRepository GetPrescriptionNumberRepository()
        {
            return new PrescriptionNumberRepository(SessionFactoryDynamicConfiguration);
        }

        /// <summary>
        /// Callers must use the spelling GePrescriptionRepository; it returns a new
        /// PrescriptionRepository bound to this factory's configuration.
        /// </summary>
        public IPrescriptionRepository GePrescriptionRepository()
        {
            return new MigrationTool.Systems.Model.ModernSystem.Repositories.PrescriptionRepository.PrescriptionRepository(SessionFactoryDynamicConfiguration);
        }

        public IPrescriptionSeriesRepository GetPrescriptionSeriesRepository()
        {
            return new PrescriptionSeriesRepository(SessionFactoryDynamicConfiguration);
        }
    }
}
