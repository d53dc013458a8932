/*
 * Creates the modern database's staff repositories: staff, staff numbers, staff specialisations,
 * specs and staff cells. Each accessor builds a new instance on the configuration taken from
 * Migration.Migration.ModernDatabaseConfig at construction. As a result, the StaffRepository,
 * StaffNumberRepository and StaffSpecRepository obtained here all work against the same
 * configuration.
 */
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.Migration;
using MigrationTool.Systems.Model.ModernSystem.Repositories.StaffRepository;

namespace MigrationTool.Systems.Model.ModernSystem.RepositoryFactory
{
    public class StaffRepositoryFactory : IStaffFactory
    {
        protected DynamicDatabaseConfiguration SessionFactoryDynamicConfiguration { get; set; } 

        public StaffRepositoryFactory()
        {
            // Read once; a factory built before ModernDatabaseConfig is set keeps that earlier
            // value.
            SessionFactoryDynamicConfiguration = Migration.Migration.ModernDatabaseConfig;
        }

        /// <summary>
        /// Returns a new StaffRepository, whose FindStaff looks a staff member up by login.
        /// </summary>
        public IStaffRepository GetStaffRepository()
        {
            return new MigrationTool.Systems.Model.ModernSystem.Repositories.StaffRepository.StaffRepository(SessionFactoryDynamicConfiguration);
        }

        public IStaffNumberRepository GetStaffNumberRepository()
        {
            return new StaffNumberRepository(SessionFactoryDynamicConfiguration);
        }

        /// <summary>
        /// Callers use the spelling GeStaffSpecRepository. The returned repository saves
        /// specialisation lists and counts rows by spec name and login.
        /// </summary>
        public IStaffSpecRepository GeStaffSpecRepository()
        {
            return new StaffSpecRepository(SessionFactoryDynamicConfiguration);
        }

        public ISpecsRepository GetSpecsRepository()
        {
            return new SpecsRepository(SessionFactoryDynamicConfiguration);
        }

        public IStaffCellsRepository GetStaffCells()
        {
            return new StaffCellsRepository(SessionFactoryDynamicConfiguration);
        }
    }
}
