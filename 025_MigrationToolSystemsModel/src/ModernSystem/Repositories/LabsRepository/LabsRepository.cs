/*
 * Int-keyed NHibernate repository for LabsModern, exposed as ILabsRepository. It has no members of
 * its own beyond the constructor.
 */
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.ModernSystem.Domain.LabsAssociation;

namespace MigrationTool.Systems.Model.ModernSystem.Repositories.LabsRepository
{
    public class LabsRepository : AbstractNHibernateRepository<LabsModern, int>, ILabsRepository
    {
        /// <summary>
        /// Passes the configuration through unchanged to the base repository.
        /// </summary>
        public LabsRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration) : base(sessionFactoryDynamicConfiguration)
        {
        }
    }
}
