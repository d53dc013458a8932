/*
 * Factory contract for modern service and invoice repositories; IServiceRepository and
 * IServicesRepository are two separate types, returned alongside invoices and invoice services.
 */
using MigrationTool.Systems.Model.ModernSystem.Repositories.InvoiceRepository;

namespace MigrationTool.Systems.Model.ModernSystem.RepositoryFactory
{
    public interface IServicesFactory
    {
            IServiceRepository GetServiceRepository();
            IServicesRepository GetServicesRepository();
            IInvoiceRepository GetInvoicesRepository();
            IInvoiceServicesRepository GetInvoideServicesReposoiotory();
    }
}
