/*
 * Hands out repositories for the modern database's dictionary tables, such as blood groups,
 * education, countries, diseases and visit kinds. The constructor captures the static
 * Migration.Migration.ModernDatabaseConfig, and every Get method builds a fresh repository around
 * that same configuration. Callers therefore receive a new instance on each call, and no
 * repository is cached.
 */
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.Migration;
using MigrationTool.Systems.Model.ModernSystem.Repositories.Dictionaries;

namespace MigrationTool.Systems.Model.ModernSystem.RepositoryFactory
{
    public class DictionaryRepositoryFactory : IDictionaryRepositoryFactory
    {
        /// <summary>
        /// Protected and settable, so a subclass can point the factory at another configuration
        /// after construction; later Get calls then use that value.
        /// </summary>
        protected DynamicDatabaseConfiguration SessionFactoryDynamicConfiguration { get; set; }

        public DictionaryRepositoryFactory()
        {
            // Read once here. If ModernDatabaseConfig is assigned or replaced after this factory
            // is built, the factory keeps the earlier reference, and a null value at this point is
            // passed on to every repository it creates.
            SessionFactoryDynamicConfiguration = Migration.Migration.ModernDatabaseConfig;
        }

        /// <summary>
        /// Each call constructs a new repository, so two calls return two distinct objects sharing
        /// this factory's configuration.
        /// </summary>
        public IBloodGroupDictionary GetBloodGroupDictionaryRepository()
        {
            return new BloodGroupDictionaryRepository(SessionFactoryDynamicConfiguration);
        }

        public IEducationDictionary GetEducationDictionaryRepository()
        {
            return new EducationDictionaryRepository(SessionFactoryDynamicConfiguration);
        }

        public ISsnTypeDictionary GetSsnTypeDictionaryRepository()
        {
            return new SsnTypeDictionaryRepository(SessionFactoryDynamicConfiguration);
        }

        public IMaritalDictionary GetMaritalDictionaryRepository()
        {
            return new MaritalDictionaryRepository(SessionFactoryDynamicConfiguration);
        }

        public IStatesDictionary GetStatesDictionaryRepository()
        {
            return new StatesDictionaryRepository(SessionFactoryDynamicConfiguration);
        }

        public ICountriesDictionary GetCountriesDictionaryRepository()
        {
            return new CountriesDictionaryRepository(SessionFactoryDynamicConfiguration);
        }

        public IDiseasesDictionary GetDiseasesDictionaryRepository()
        {
            return new DiseasesDictionaryRepository(SessionFactoryDynamicConfiguration);
        }

        public IRightsDictionary GetRightDictionaryRepository()
        {
            return new RightsDictionaryRepository(SessionFactoryDynamicConfiguration);
        }

        public IVisitKindsDictionary GetVisitKindsDictionaryRepository()
        {
            return new VisitKindsDictionaryRepository(SessionFactoryDynamicConfiguration);
        }


        public IDeclarationTypeDictionary GetDeclarationTypeDictionary()
        {
            return new DeclarationTypeDictionaryRepository(SessionFactoryDynamicConfiguration);
        }
    }
}
