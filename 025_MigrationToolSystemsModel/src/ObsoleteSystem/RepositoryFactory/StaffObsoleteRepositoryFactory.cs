/*
 * Produces staff, staff-number, staff-specification, specs and staff-unit repositories, all bound
 * to the single configuration stored on the factory. StaffRepository's static helpers use this
 * factory, either passed in or built with the default constructor.
 */
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.Migration;
using MigrationTool.Systems.Model.ObsoleteSystem.Repositories.StaffRepository;

namespace MigrationTool.Systems.Model.ObsoleteSystem.RepositoryFactory
{
    public class StaffObsoleteRepositoryFactory : IStaffFactory
    {
        protected DynamicDatabaseConfiguration SessionFactoryDynamicConfiguration { get; set; }

        /// <summary>
        /// Uses the caller's configuration as given, which allows a database other than the static
        /// obsolete one; a null argument is stored as is.
        /// </summary>
        public StaffObsoleteRepositoryFactory(DynamicDatabaseConfiguration conf)
        {
            SessionFactoryDynamicConfiguration = conf;
        }

        /// <summary>
        /// Takes the static obsolete-database configuration at construction time, so it must be set
        /// beforehand.
        /// </summary>
        public StaffObsoleteRepositoryFactory()
        {
            SessionFactoryDynamicConfiguration = Migration.Migration.ObsoleteDatabaseConfig;
        }

        public IStaffRepository GetStaffRepository()
        {
            return new StaffRepository(SessionFactoryDynamicConfiguration);
        }

        public IStaffNumberRepository GetStaffNumberRepository()
        {
            return new StaffNumberRepository(SessionFactoryDynamicConfiguration);
        }

        public IStaffSpecRepository GetStaffSpecificationRepository()
        {
            return new StaffSpecRepository(SessionFactoryDynamicConfiguration);
        }

        public ISpecsRepository GetSpecsRepository()
        {
            return new SpecsRepository(SessionFactoryDynamicConfiguration);
        }

        public IStaffUnitsRepository GetStaffUnitsRepository()
        {
            return new StaffUnitRepository(SessionFactoryDynamicConfiguration);
        }

    }
}
