/*
 * Reads the obsolete system's invoices through NHibernate LINQ, either by querying one visit's
 * invoices directly or through a cache held per migration session. The static GetAll loads every
 * invoice once via the services repository factory and stores the list on
 * MigrationSession.CurrentSession. GetInvoicesByVisitId then filters that cached list in memory.
 */
using System.Collections.Generic;
using System.Linq;
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.InvoiceAssociation;
using MigrationTool.Systems.Model.ObsoleteSystem.RepositoryFactory;
using NHibernate.Linq;

namespace MigrationTool.Systems.Model.ObsoleteSystem.Repositories.InvoiceRepository
{
    public class InvoiceRepository: AbstractNHibernateRepository<Invoices, int>, IInvoiceRepository
    {
        public InvoiceRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration)
            : base(sessionFactoryDynamicConfiguration)
        {
        }

        public IList<Invoices> FindInvoiceByVisitId(int visitId)
        {
            var source = 
                from I
                in NHibernateSession.Linq<Invoices>()
                where I.Visit.ID == visitId
                select I;

            return source.AsQueryable<Invoices>().ToList();
        }

        public static IList<Invoices> GetAll()
        {
            // The check is for null, not for an empty list, so an empty result from the database
            // stays cached and is not reloaded.
            if(MigrationSession.CurrentSession.VisitInvoices == null)
            {
                MigrationSession.CurrentSession.VisitInvoices = new ServicesObsoleteRepositoryFactory().GetInvoicesRepository().GetAll();
            }

            return MigrationSession.CurrentSession.VisitInvoices;
        }

        public static IList<Invoices> GetInvoicesByVisitId(int visitId)
        {
            // Each call scans the whole cached invoice list and returns a new list. Invoices
            // written after the first load are not seen.
            return GetAll()
                .Where(I => I.Visit.ID == visitId)
                .ToList();
        }
    }
}
