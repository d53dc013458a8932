/*
 * Contract for a canvas that takes a PrintZusZla and toggles background visibility.
 */
using GabinetDAO.UIObjects.Visits;

namespace GabinetPrints.Prints
{
    public interface IZusZlaCanvas
    {
        void SetZusZla(PrintZusZla zuszla);
        bool IsBackgroundVisible();
        void SetBackgroundVisible(bool isVisible);
    }
}
