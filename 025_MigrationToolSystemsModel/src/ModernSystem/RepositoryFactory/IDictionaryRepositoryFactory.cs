/*
 * Factory contract with ten getters, one per modern dictionary repository: blood groups,
 * education, SSN types, marital status, states, countries, diseases, rights, visit kinds and
 * declaration types. Each getter returns its own interface from the Dictionaries namespace, so
 * callers depend only on those abstractions.
 */
using MigrationTool.Systems.Model.ModernSystem.Repositories.Dictionaries;

namespace MigrationTool.Systems.Model.ModernSystem.RepositoryFactory
{
    public interface IDictionaryRepositoryFactory
    {
            IBloodGroupDictionary GetBloodGroupDictionaryRepository();
            IEducationDictionary GetEducationDictionaryRepository();
            ISsnTypeDictionary GetSsnTypeDictionaryRepository();
            IMaritalDictionary GetMaritalDictionaryRepository();
            IStatesDictionary GetStatesDictionaryRepository();
            ICountriesDictionary GetCountriesDictionaryRepository();
            IDiseasesDictionary GetDiseasesDictionaryRepository();
            IRightsDictionary GetRightDictionaryRepository();
            IVisitKindsDictionary GetVisitKindsDictionaryRepository();
            IDeclarationTypeDictionary GetDeclarationTypeDictionary();
    }
}
