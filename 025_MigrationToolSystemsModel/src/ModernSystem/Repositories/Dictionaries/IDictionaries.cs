using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.ModernSystem.Domain.Dictionaries;

namespace MigrationTool.Systems.Model.ModernSystem.Repositories.Dictionaries
{
    public interface IBloodGroupDictionary : IBaseRepository<BloodGroupDictionary, int> { }
    public interface ICountriesDictionary : IBaseRepository<CountriesModernDictionary, int> { }
    public interface IDeclarationTypeDictionary : IBaseRepository<DeclarationModernTypeDictionary, int> { }
    public interface IDiseasesDictionary : IBaseRepository<DiseasesDictionary, int> { }
    public interface IEducationDictionary : IBaseRepository<EducationLevelDictionary, int> { }
    public interface IMaritalDictionary : IBaseRepository<MaritalDictionary, int> { }
    public interface ISsnTypeDictionary : IBaseRepository<SsnTypeDictionary, int> { }
    public interface IStatesDictionary : IBaseRepository<StatesModernDictionary, int> { }
    public interface IVisitKindsDictionary : IBaseRepository<VisitKindsModernDictionary, int> { }

    public interface IRightsDictionary : IBaseRepository<RightsModernDictionary, int>
    {
        RightsModernDictionary FindByName(string name, string nameAbbr);
    }
}
