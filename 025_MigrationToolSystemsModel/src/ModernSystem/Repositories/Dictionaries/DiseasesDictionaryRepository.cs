/*
 * Gives int-keyed data access to disease dictionary entries through the generic NHibernate
 * repository base, which supplies every operation this class offers.
 */
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.ModernSystem.Domain.Dictionaries;
using NHibernate;
using NHibernate.Transform;

namespace MigrationTool.Systems.Model.ModernSystem.Repositories.Dictionaries
{
    public class DiseasesDictionaryRepository : AbstractNHibernateRepository<DiseasesDictionary, int>, IDiseasesDictionary
    {
        /// <summary>
        /// The dynamic database configuration goes unchanged to the base constructor; no other
        /// state is held here.
        /// </summary>
        public DiseasesDictionaryRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration) : base(
            sessionFactoryDynamicConfiguration)
        {
        }
    }
}
