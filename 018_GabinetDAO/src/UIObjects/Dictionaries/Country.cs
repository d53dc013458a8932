using GabinetObjects.Base;

namespace GabinetDAO.UIObjects.Dictionaries
{
    public class Country : BaseDictionaryData
    {
    }
}
