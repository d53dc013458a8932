/*
 * Int-keyed NHibernate repository for LabSetsModern behind ILabsSetsRepository. Its behaviour is
 * entirely inherited.
 */
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.ModernSystem.Domain.LabsAssociation;

namespace MigrationTool.Systems.Model.ModernSystem.Repositories.LabsRepository
{
    public class LabSetsRepository : AbstractNHibernateRepository<LabSetsModern, int>, ILabsSetsRepository
    {
        /// <summary>
        /// Forwards the configuration to the base class and adds no fields.
        /// </summary>
        public LabSetsRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration) : base(sessionFactoryDynamicConfiguration)
        {
        }
    }
}
