/*
 * Repository for LabSets keyed by int; it adds nothing to AbstractNHibernateRepository, whose
 * session comes from the DynamicDatabaseConfiguration handed to the constructor.
 */
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.LabsAssociation;
using NHibernate.Linq;

namespace MigrationTool.Systems.Model.ObsoleteSystem.Repositories.LabsRepository
{
    public class LabSetsRepository : AbstractNHibernateRepository<LabSets, int>, ILabSetsRepository
    {
        public LabSetsRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration)
            : base(sessionFactoryDynamicConfiguration)
        {
        }
    }
}
