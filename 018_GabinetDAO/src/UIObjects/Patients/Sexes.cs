using GabinetObjects.Base;

namespace GabinetDAO.UIObjects.Patients
{
    public class Sexes : BaseDictionaryData
    {
    }
}
