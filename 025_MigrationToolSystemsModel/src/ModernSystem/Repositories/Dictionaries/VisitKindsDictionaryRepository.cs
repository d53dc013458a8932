/*
 * Exposes VisitKindsModernDictionary records, keyed by int, through IVisitKindsDictionary. It
 * declares nothing beyond a constructor, so all querying and saving is inherited from
 * AbstractNHibernateRepository.
 */
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.ModernSystem.Domain.Dictionaries;
using MigrationTool.Systems.Model.ModernSystem.Repositories.Dictionaries;

namespace MigrationTool.Systems.Model.ModernSystem.Repositories.Dictionaries
{
    public class VisitKindsDictionaryRepository : AbstractNHibernateRepository<VisitKindsModernDictionary, int>, IVisitKindsDictionary 
    {
        /// <summary>
        /// Only forwards the configuration to the base class constructor. Nothing else is set up
        /// here.
        /// </summary>
        public VisitKindsDictionaryRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration)
            : base(sessionFactoryDynamicConfiguration)
        {
        }
    }
}
