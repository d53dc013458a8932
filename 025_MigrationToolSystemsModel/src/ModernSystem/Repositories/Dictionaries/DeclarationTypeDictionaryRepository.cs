/*
 * Gives int-keyed NHibernate data access to DeclarationModernTypeDictionary records behind the
 * IDeclarationTypeDictionary interface. Every operation is inherited from
 * AbstractNHibernateRepository.
 */
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.ModernSystem.Domain.Dictionaries;
using MigrationTool.Systems.Model.ModernSystem.Repositories.Dictionaries;

namespace MigrationTool.Systems.Model.ModernSystem.Repositories.Dictionaries
{
    public class DeclarationTypeDictionaryRepository : AbstractNHibernateRepository<DeclarationModernTypeDictionary, int>, IDeclarationTypeDictionary
    {
        /// <summary>
        /// Hands the dynamic database configuration straight to the base repository. This class
        /// keeps no state of its own.
        /// </summary>
        public DeclarationTypeDictionaryRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration) : base(sessionFactoryDynamicConfiguration)
        {
        }
    }
}
