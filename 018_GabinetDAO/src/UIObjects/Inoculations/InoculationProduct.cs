using AlneLin.Data;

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
