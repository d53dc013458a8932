using System.Linq;
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.ModernSystem.Domain;

namespace MigrationTool.Systems.Model.ModernSystem.Repositories
{
    public interface IPayerRepository : IBaseRepository<PayerModern, int>
    {
        PayerModern FindByName(string name);
    }

    public interface ITimeTableRepository : IBaseRepository<TimeTableModerm, int>
    {
    }

    public interface ITemplatesRepository : IBaseRepository<TemplatesModern, int>
    {
    }

    public interface IAddressRepository : IBaseRepository<AddressModern, int>
    {
    }

    public class PayerRepository : AbstractNHibernateRepository<PayerModern, int>, IPayerRepository
    {
        public PayerRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration) : base(sessionFactoryDynamicConfiguration)
        {
        }

        public PayerModern FindByName(string name)
        {
            return NHibernateSession.Linq<PayerModern>().Where(payer => payer.Name == name).FirstOrDefault();
        }
    }

    public class TimeTableRepository : AbstractNHibernateRepository<TimeTableModerm, int>, ITimeTableRepository
    {
        public TimeTableRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration) : base(sessionFactoryDynamicConfiguration)
        {
        }
    }

    public class TemplatesRepository : AbstractNHibernateRepository<TemplatesModern, int>, ITemplatesRepository
    {
        public TemplatesRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration) : base(sessionFactoryDynamicConfiguration)
        {
        }
    }

    public class AddressRepository : AbstractNHibernateRepository<AddressModern, int>, IAddressRepository
    {
        public AddressRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration) : base(sessionFactoryDynamicConfiguration)
        {
        }
    }
}
