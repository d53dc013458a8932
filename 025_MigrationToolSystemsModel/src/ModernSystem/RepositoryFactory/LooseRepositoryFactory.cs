/*
 * Builds payer, timetable, template and address repositories for the modern database. Each Get
 * returns a new instance bound to the configuration taken from
 * Migration.Migration.ModernDatabaseConfig in the constructor.
 */
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.Migration;
using MigrationTool.Systems.Model.ModernSystem.Repositories;

namespace MigrationTool.Systems.Model.ModernSystem.RepositoryFactory
{
    public class LooseRepositoryFactory : ILooseFactory
    {
        protected DynamicDatabaseConfiguration SessionFactoryDynamicConfiguration { get; set; }

        public LooseRepositoryFactory()
        {
            // Read once, so a factory created before ModernDatabaseConfig is set keeps the earlier
            // value for every repository it returns.
            SessionFactoryDynamicConfiguration = Migration.Migration.ModernDatabaseConfig;
        }

        public IPayerRepository GetPayerRepository()
        {
            return new PayerRepository(SessionFactoryDynamicConfiguration);
        }

        public ITimeTableRepository GetTimeTableRepository()
        {
            return new TimeTableRepository(SessionFactoryDynamicConfiguration);
        }

        public ITemplatesRepository GetTemplatesRepository()
        {
            return new TemplatesRepository(SessionFactoryDynamicConfiguration);
        }

        public IAddressRepository GetAddressRepository()
        {
            return new AddressRepository(SessionFactoryDynamicConfiguration);
        }
    }
}
