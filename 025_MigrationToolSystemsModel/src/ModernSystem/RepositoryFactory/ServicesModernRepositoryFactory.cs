/*
 * Supplies the modern database's service, services, invoice and invoice-service repositories. Each
 * is created fresh per call around the configuration that the constructor reads from
 * Migration.Migration.ModernDatabaseConfig.
 */
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.Migration;
using MigrationTool.Systems.Model.ModernSystem.Repositories.InvoiceRepository;

namespace MigrationTool.Systems.Model.ModernSystem.RepositoryFactory
{
    public class ServicesModernRepositoryFactory : IServicesFactory
    {
        protected DynamicDatabaseConfiguration SessionFactoryDynamicConfiguration { get; set; }

        public ServicesModernRepositoryFactory()
        {
            // Read once; a later reassignment of ModernDatabaseConfig does not affect this
            // factory.
            SessionFactoryDynamicConfiguration = Migration.Migration.ModernDatabaseConfig;
        }

        public IServiceRepository GetServiceRepository()
        {
            return new ServiceRepository(SessionFactoryDynamicConfiguration);
        }

        public IServicesRepository GetServicesRepository()
        {
            return new ServicesRepository(SessionFactoryDynamicConfiguration);
        }

        public IInvoiceRepository GetInvoicesRepository()
        {
            return new MigrationTool.Systems.Model.ModernSystem.Repositories.InvoiceRepository.InvoiceRepository(SessionFactoryDynamicConfiguration);
        }

        /// <summary>
        /// Callers use the spelling GetInvoideServicesReposoiotory; each call returns a new
        /// InvoiceServicesRepository.
        /// </summary>
        public IInvoiceServicesRepository GetInvoideServicesReposoiotory()
        {
            return new InvoiceServicesRepository(SessionFactoryDynamicConfiguration);
        }
    }
}
