/*
 * Creates the modern database's lab, lab set and lab set association repositories. Each is newly
 * constructed per call with the configuration read from Migration.Migration.ModernDatabaseConfig
 * when the factory was built.
 */
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.Migration;
using MigrationTool.Systems.Model.ModernSystem.Repositories.LabsRepository;

namespace MigrationTool.Systems.Model.ModernSystem.RepositoryFactory
{
    public class LabsRepositoryFactory : ILabsFactory
    {
        protected DynamicDatabaseConfiguration SessionFactoryDynamicConfiguration { get; set; }

        public LabsRepositoryFactory()
        {
            // Captured at construction; later reassignment of ModernDatabaseConfig does not reach
            // this factory.
            SessionFactoryDynamicConfiguration = Migration.Migration.ModernDatabaseConfig;
        }

        /// <summary>
        /// Returns a new instance on every call; none is cached.
        /// </summary>
        public ILabsRepository GetLabsRepository()
        {
            return new MigrationTool.Systems.Model.ModernSystem.Repositories.LabsRepository.LabsRepository(SessionFactoryDynamicConfiguration);
        }

        public ILabsSetsRepository GetLabsSetsRepository()
        {
            return new LabSetsRepository(SessionFactoryDynamicConfiguration);
        }

        public ILabSetsAssociation GetLabSetsAssociation()
        {
            return new LabSetsAssociationRepository(SessionFactoryDynamicConfiguration);
        }
    }
}
