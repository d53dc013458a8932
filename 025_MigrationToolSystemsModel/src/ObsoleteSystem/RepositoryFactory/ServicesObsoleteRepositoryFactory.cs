/*
 * Builds service, invoice and invoice-service repositories over the obsolete database
 * configuration captured when the factory is constructed.
 */
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.Migration;
using MigrationTool.Systems.Model.ObsoleteSystem.Repositories.InvoiceRepository;

namespace MigrationTool.Systems.Model.ObsoleteSystem.RepositoryFactory
{
    public class ServicesObsoleteRepositoryFactory : IServicesFactory
    {
        protected DynamicDatabaseConfiguration SessionFactoryDynamicConfiguration { get; set; }

        /// <summary>
        /// Later changes to the static configuration do not affect an existing factory.
        /// </summary>
        public ServicesObsoleteRepositoryFactory()
        {
            SessionFactoryDynamicConfiguration = Migration.Migration.ObsoleteDatabaseConfig;
        }

        public IServicesRepository GetServicesRepository()
        {
            return new ServicesRepository(SessionFactoryDynamicConfiguration);
        }
        public IInvoiceRepository GetInvoicesRepository()
        {
            return new InvoiceRepository(SessionFactoryDynamicConfiguration);
        }

        /// <summary>
        /// Like the other getters, returns a new instance on each call, bound to the same stored
        /// configuration.
        /// </summary>
        public IInvoiceServicesRepository GetInvoideServicesReposoiotory()
        {
            return new InvoiceServicesRepository(SessionFactoryDynamicConfiguration);
        }
    }
}
