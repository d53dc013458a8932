/*
 * Gives data access to prescription items keyed by int, taking all persistence behaviour from the
 * NHibernate base repository; the constructor only hands the dynamic database configuration to it.
 */
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.ModernSystem.Domain.PrescriptionAssociation;

namespace MigrationTool.Systems.Model.ModernSystem.Repositories.PrescriptionRepository
{
    public class PrescriptionItemRepository : AbstractNHibernateRepository<PrescriptionItem, int>, IPrescriptionItemRepository
    {
        public PrescriptionItemRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration) : base(sessionFactoryDynamicConfiguration)
        {
            
        }
    }
}
