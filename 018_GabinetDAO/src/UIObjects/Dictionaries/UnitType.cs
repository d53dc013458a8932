/*
 * Selectable dictionary entry for unit types, adding nothing to its base.
 */
using GabinetObjects.Base;

namespace GabinetDAO.UIObjects.Dictionaries
{
    public class UnitType : BaseSelectableDictionaryData
    {
        public UnitType()
        {
        }
    }
}
