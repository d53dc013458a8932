using System.Linq;
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.ModernSystem.Domain.InvoiceAssociation;

namespace MigrationTool.Systems.Model.ModernSystem.Repositories.InvoiceRepository
{
    public interface IServiceRepository : IBaseRepository<ServiceModern, int>
    {
        ServiceModern FindByName(string name);
    }

    public interface IServicesRepository : IBaseRepository<ServicesModern, int>
    {
        ServicesModern FindByName(string name);
    }

    public interface IInvoiceRepository : IBaseRepository<InvoicesModern, int>
    {
        InvoicesModern FindInvoiceBySeriesAndNo(int series, int no);
    }

    public interface IInvoiceServicesRepository : IBaseRepository<InvoiceServiceModern, int>
    {
        /// <summary>
        /// How many lines the invoice has.
        /// </summary>
        int GetInvoicesCount(InvoicesModern invoice);
    }

    public class ServiceRepository : AbstractNHibernateRepository<ServiceModern, int>, IServiceRepository
    {
        public ServiceRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration) : base(sessionFactoryDynamicConfiguration)
        {
        }

        public ServiceModern FindByName(string name)
        {
            return NHibernateSession.Linq<ServiceModern>().Where(s => s.Name == name).FirstOrDefault();
        }
    }

    public partial class ServicesRepository
    {
        public ServicesModern FindByName(string name)
        {
            return NHibernateSession.Linq<ServicesModern>().Where(s => s.Name == name).FirstOrDefault();
        }
    }

    public class InvoiceRepository : AbstractNHibernateRepository<InvoicesModern, int>, IInvoiceRepository
    {
        public InvoiceRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration) : base(sessionFactoryDynamicConfiguration)
        {
        }

        public InvoicesModern FindInvoiceBySeriesAndNo(int series, int no)
        {
            return NHibernateSession.Linq<InvoicesModern>().Where(i => i.Series == series && i.No == no).FirstOrDefault();
        }
    }

    public class InvoiceServicesRepository : AbstractNHibernateRepository<InvoiceServiceModern, int>, IInvoiceServicesRepository
    {
        public InvoiceServicesRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration) : base(sessionFactoryDynamicConfiguration)
        {
        }

        public int GetInvoicesCount(InvoicesModern invoice)
        {
            return NHibernateSession.Linq<InvoiceServiceModern>().Count(line => line.Invoice.ID == invoice.ID);
        }
    }
}
