/*
 * Int-keyed NHibernate repository for ServicesModern, exposed as IServicesRepository. The class is
 * declared partial and has no members of its own beyond the constructor.
 */
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.ModernSystem.Domain.InvoiceAssociation;

namespace MigrationTool.Systems.Model.ModernSystem.Repositories.InvoiceRepository
{
    public partial class ServicesRepository : AbstractNHibernateRepository<ServicesModern, int>, IServicesRepository
    {
        /// <summary>
        /// Forwards the configuration to AbstractNHibernateRepository without further setup.
        /// </summary>
        public ServicesRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration) : base(sessionFactoryDynamicConfiguration)
        {
        }
    }
}
