/*
 * Creates repositories for the modern database's institutes, units and cells. Each is newly
 * constructed per call with the configuration the constructor reads from
 * Migration.Migration.ModernDatabaseConfig.
 */
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.Migration;
using MigrationTool.Systems.Model.ModernSystem.Repositories.UnitsRepository;

namespace MigrationTool.Systems.Model.ModernSystem.RepositoryFactory
{
    public class UnitsRepositoryFactory : IUnitsFactory
    {
        protected DynamicDatabaseConfiguration SessionFactoryDynamicConfiguration { get; set; }

        public UnitsRepositoryFactory()
        {
            // Read once; later reassignment of ModernDatabaseConfig is not seen here.
            SessionFactoryDynamicConfiguration = Migration.Migration.ModernDatabaseConfig;
        }

        /// <summary>
        /// Returns an IInstituteAssociation backed by a new InstituteAssociationRepository on each
        /// call.
        /// </summary>
        public IInstituteAssociation GetInstituteRepository()
        {
            return new InstituteAssociationRepository(SessionFactoryDynamicConfiguration);
        }

        public IUnitsAssociation GetUnitsRepository()
        {
            return new UnitAssociationRepository(SessionFactoryDynamicConfiguration);
        }

        public ICellAssociation GetCellRepository()
        {
            return new CellAssociationRepository(SessionFactoryDynamicConfiguration);
        }
    }
}
