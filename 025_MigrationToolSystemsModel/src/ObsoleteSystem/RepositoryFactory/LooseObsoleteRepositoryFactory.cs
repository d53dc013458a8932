/*
 * Creates repositories for declarations, units, versions, timetables and templates, all bound to
 * one database configuration held by the factory. The configuration comes either from the static
 * obsolete-database setting at construction time or from the caller.
 */
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.Migration;
using MigrationTool.Systems.Model.ObsoleteSystem.Repositories;
using MigrationTool.Systems.Model.ObsoleteSystem.Repositories.PatientsRepository;

namespace MigrationTool.Systems.Model.ObsoleteSystem.RepositoryFactory
{
    public class LooseObsoleteRepositoryFactory : ILooseFactory
    {
        protected DynamicDatabaseConfiguration SessionFactoryDynamicConfiguration { get; set; }

        /// <summary>
        /// Captures the static obsolete-database configuration as it is at this moment.
        /// </summary>
        public LooseObsoleteRepositoryFactory()
        {
            SessionFactoryDynamicConfiguration = Migration.Migration.ObsoleteDatabaseConfig;
        }

        /// <summary>
        /// Lets a caller point the repositories at another database; a null argument is stored as
        /// is.
        /// </summary>
        public LooseObsoleteRepositoryFactory(DynamicDatabaseConfiguration configuration)
        {
            SessionFactoryDynamicConfiguration = configuration;
        }

        /// <summary>
        /// Each getter returns a new repository, so callers do not share repository instances.
        /// </summary>
        public IPatientDeclarationsRepository GetDeclarationsRepository()
        {
            return new PatientDeclarationsRepository(SessionFactoryDynamicConfiguration);
        }

        public IUnitsRepository GetUnitsRepository()
        {
            return new UnitsRepository(SessionFactoryDynamicConfiguration);
        }

        public IVersionRepository GetVersionRepository()
        {
            return new VersionRepository(SessionFactoryDynamicConfiguration);
        }
        
        public ITimeTableRepository GetTimeTableRepository()
        {
            return new TimeTableRepository(SessionFactoryDynamicConfiguration);
        }
        public ITemplatesRepository GetTemplatesRepository()
        {
            return new TemplatesRepository(SessionFactoryDynamicConfiguration);
        }
    }
}
