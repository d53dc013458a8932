using GabinetDAO.UIObjects.NonSendedClasses.Inoculations;
using AlneLin.Data;
using GabinetObjects.MedicalEntities;

namespace GabinetDAO.UIObjects.Inoculations
{
    /// <summary>
    /// Empty object with only a default constructor.
    /// </summary>
    public class InoculationProduct
    {
        public InoculationProduct()
        {
        }
    }
}
