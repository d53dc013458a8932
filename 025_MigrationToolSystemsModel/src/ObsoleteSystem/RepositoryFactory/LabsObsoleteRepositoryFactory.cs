/*
 * Hands out lab-related repositories that share one database configuration, read from
 * Migration.Migration.ObsoleteDatabaseConfig when the factory is constructed.
 */
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.Migration;
using MigrationTool.Systems.Model.ObsoleteSystem.Repositories.LabsRepository;

namespace MigrationTool.Systems.Model.ObsoleteSystem.RepositoryFactory
{
    public class LabsObsoleteRepositoryFactory : ILabsFactory
    {
        protected DynamicDatabaseConfiguration SessionFactoryDynamicConfiguration { get; set; }

        /// <summary>
        /// The static configuration must be set before construction; later changes to it do not
        /// reach this factory.
        /// </summary>
        public LabsObsoleteRepositoryFactory()
        {
            SessionFactoryDynamicConfiguration = Migration.Migration.ObsoleteDatabaseConfig;
        }

        /// <summary>
        /// Each call creates a new repository instance rather than reusing one.
        /// </summary>
        public ILabRepository GetLabRepository()
        {
            return new LabRepository(SessionFactoryDynamicConfiguration);
        }

        public ILabSetsRepository GetLabSetsRepository()
        {
            return new LabSetsRepository(SessionFactoryDynamicConfiguration);
        }

        public ILabSetsAssociationRepository GetILabSetsAssociationRepository()
        {
            return new LabSetsAssociationRepository(SessionFactoryDynamicConfiguration);
        }
    }
}
