/*
 * Supplies prescription, prescription-number and prescription-series repositories, each built
 * fresh on every call and sharing the configuration taken from
 * Migration.Migration.ObsoleteDatabaseConfig in the constructor.
 */
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.Migration;
using MigrationTool.Systems.Model.ObsoleteSystem.Repositories.PrescriptionsRepository;

namespace MigrationTool.Systems.Model.ObsoleteSystem.RepositoryFactory
{
    public class PrescriptionObsoleteRepositoryFactory : IPrescriptionFactory
    {
        protected DynamicDatabaseConfiguration SessionFactoryDynamicConfiguration { get; set; }

        /// <summary>
        /// Reads the static configuration once, so it must already be set when the factory is
        /// created.
        /// </summary>
        public PrescriptionObsoleteRepositoryFactory()
        {
            SessionFactoryDynamicConfiguration = Migration.Migration.ObsoleteDatabaseConfig;
        }

        /// <summary>
        /// Two calls return two separate repository instances over the same configuration.
        /// </summary>
        public IPrescriptionRepository GetPrescriptionRepository()
        {
            return new PrescriptionRepository(SessionFactoryDynamicConfiguration);
        }

        public IPrescriptionNumbersRepository GetPrescriptionNumbersRepository()
        {
            return new PrescriptionNumbersRepository(SessionFactoryDynamicConfiguration);
        }

        public IPrescriptionSeriesRepository GetPrescriptionSeriesRepository()
        {
            return new PrescriptionSeriesRepository(SessionFactoryDynamicConfiguration);
        }
    }
}
