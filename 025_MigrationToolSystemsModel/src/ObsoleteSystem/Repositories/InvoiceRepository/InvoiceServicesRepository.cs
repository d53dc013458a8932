/*
 * Queries the rows that link invoices to services in the obsolete system through NHibernate LINQ.
 * It can look them up by invoice, by invoice series and number, or by invoice and service
 * together. The instance methods query the database on each call. The static GetByInvoice instead
 * keeps every link row on MigrationSession.CurrentSession and filters that list in memory.
 * GetInvoicesCount queries Invoices rather than the link rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate.Linq;
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.InvoiceAssociation;
using MigrationTool.Systems.Model.ObsoleteSystem.RepositoryFactory;

namespace MigrationTool.Systems.Model.ObsoleteSystem.Repositories.InvoiceRepository
{
    public class InvoiceServicesRepository: AbstractNHibernateRepository<InvoiceService, int>, IInvoiceServicesRepository
    {
        public InvoiceServicesRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration)
            : base(sessionFactoryDynamicConfiguration)
        {
        }

        public IList<Domain.InvoiceAssociation.Services> FindServicesByInvoiceSeriesAndNo(int serie, int no)
        {
            // The inner ToList runs the series and number filter in the database. The projection
            // to service.Service then runs in memory over the loaded rows. There is one result per
            // matching link row, so a service linked twice appears twice.
            return
            (
                from service
                in 
                (
                    from i 
                    in NHibernateSession.Linq<InvoiceService>()
                    where i.Invoice.Series == serie && i.Invoice.No == no
                    select i
                ).ToList()
                select service.Service
            ).ToList();
        }

        /// <summary>
        /// Only invoice.ID is compared, so the invoice argument must not be null. The result
        /// matches the int overload called with the same ID.
        /// </summary>
        public IList<InvoiceService> FindInvoiceServicesByInvoice(Invoices invoice)
        {
            return (from i in NHibernateSession.Linq<InvoiceService>() where i.Invoice.ID == invoice.ID select i).ToList();
        }

        public IList<InvoiceService> FindInvoiceServicesByInvoice(int invID)
        {
            return (from i in NHibernateSession.Linq<InvoiceService>() where i.Invoice.ID == invID select i).ToList();
        }

        public IList<InvoiceService> GetAll(int invID)
        {
            // Loads every InvoiceService row in the table. GetByInvoice stores this result as its
            // session cache.
            return NHibernateSession.Linq<InvoiceService>().ToList();
        }

        public InvoiceService FindInvoiceServicesByInvoiceAndService(Invoices invoice, Domain.InvoiceAssociation.Services service)
        {
            // Returns null when no link row matches both IDs. If several match, the one returned
            // is whichever row the database yields first.
            return (from i in NHibernateSession.Linq<InvoiceService>() where i.Invoice.ID == invoice.ID && i.Service.ID == service.ID select i).FirstOrDefault();
        }

        public int GetInvoicesCount(Invoices invoice)
        {
            // The matching invoices are loaded and then counted in memory. Because the filter is
            // on ID, the count is 0 when no invoice has that ID.
            return (from i in NHibernateSession.Linq<Invoices>() where i.ID == invoice.ID select i).ToList().Count();
        }

        /// <summary>
        /// The first call of a migration session loads every invoice service into the session.
        /// Later calls filter in memory, so rows added to the database afterwards are not seen.
        /// </summary>
        public static IEnumerable<InvoiceService> GetByInvoice(int invoiceID)
        {
            if(MigrationSession.CurrentSession.InvoiceServices == null)
            {
                MigrationSession.CurrentSession.InvoiceServices = new ServicesObsoleteRepositoryFactory().GetInvoideServicesReposoiotory().GetAll();
            }

            // ToList builds a new list on each call. Callers can therefore change the result
            // without altering the cached session list.
            return MigrationSession.CurrentSession.InvoiceServices.Where(i => i.Invoice.ID == invoiceID).ToList();
        }
    }
}
