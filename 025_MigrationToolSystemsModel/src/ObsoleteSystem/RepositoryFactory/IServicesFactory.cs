/*
 * Factory contract for obsolete services and invoices, returning the services, invoices and
 * invoice services repositories.
 */
using MigrationTool.Systems.Model.ObsoleteSystem.Repositories.InvoiceRepository;

namespace MigrationTool.Systems.Model.ObsoleteSystem.RepositoryFactory
{
    public interface IServicesFactory
    {
        IServicesRepository GetServicesRepository();

        IInvoiceRepository GetInvoicesRepository();

        IInvoiceServicesRepository GetInvoideServicesReposoiotory();

    }
}
