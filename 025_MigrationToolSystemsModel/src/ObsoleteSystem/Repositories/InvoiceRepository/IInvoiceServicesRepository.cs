/*
 * Repository contract for links between obsolete invoices and services, queried by invoice entity,
 * invoice id, invoice series and number, or one invoice and service pair.
 */
using MigrationTool.Systems.Model.Infrastructure;
using System.Collections.Generic;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.InvoiceAssociation;

namespace MigrationTool.Systems.Model.ObsoleteSystem.Repositories.InvoiceRepository
{
    public interface IInvoiceServicesRepository : IBaseRepository<InvoiceService, int>
    {
        /// <summary>
        /// Unlike the other queries here, this one returns Services entities rather than
        /// InvoiceService link records.
        /// </summary>
        IList<Domain.InvoiceAssociation.Services> FindServicesByInvoiceSeriesAndNo(int serie, int no);
        IList<InvoiceService> FindInvoiceServicesByInvoice(Invoices invoice);
        IList<InvoiceService> FindInvoiceServicesByInvoice(int inv);
        InvoiceService FindInvoiceServicesByInvoiceAndService(Invoices invoice, Domain.InvoiceAssociation.Services service);

        /// <summary>
        /// Counts per Invoices entity rather than returning records.
        /// </summary>
        int GetInvoicesCount(Invoices invoice);
     }

}
