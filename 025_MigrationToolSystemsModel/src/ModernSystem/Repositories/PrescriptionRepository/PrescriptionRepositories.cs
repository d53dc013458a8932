using System.Linq;
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.ModernSystem.Domain.PrescriptionAssociation;

namespace MigrationTool.Systems.Model.ModernSystem.Repositories.PrescriptionRepository
{
    public interface IPrescriptionItemRepository : IBaseRepository<PrescriptionItem, int> { }
    public interface IPrescriptionRepository : IBaseRepository<PrescriptionsModern, int> { }

    public class PrescriptionRepository : AbstractNHibernateRepository<PrescriptionsModern, int>, IPrescriptionRepository
    {
        public PrescriptionRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration) : base(sessionFactoryDynamicConfiguration)
        {
        }
    }

    public class PrescriptionNumberRepository : AbstractNHibernateRepository<PrescriptionModernNumbers, int>, IPrescriptionNumberRepository
    {
        public PrescriptionNumberRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration) : base(sessionFactoryDynamicConfiguration)
        {
        }

        public PrescriptionModernNumbers FindByNumbers(string number)
        {
            return NHibernateSession.Linq<PrescriptionModernNumbers>().Where(n => n.Number == number).FirstOrDefault();
        }
    }
}
