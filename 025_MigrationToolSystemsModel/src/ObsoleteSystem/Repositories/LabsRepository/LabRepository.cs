/*
 * Repository for Labs keyed by int; it declares no queries of its own, so all its data access
 * comes from AbstractNHibernateRepository, configured through the DynamicDatabaseConfiguration
 * given to the constructor.
 */
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.LabsAssociation;
using NHibernate.Linq;

namespace MigrationTool.Systems.Model.ObsoleteSystem.Repositories.LabsRepository
{
    public class LabRepository : AbstractNHibernateRepository<Labs, int>, ILabRepository
    {
       

        public LabRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration)
            : base(sessionFactoryDynamicConfiguration)
        {
        }
    }
}
