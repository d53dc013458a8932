/*
 * Selectable dictionary entry for unit kinds, adding nothing to its base.
 */
using GabinetObjects.Base;

namespace GabinetDAO.UIObjects.Dictionaries
{
    public class UnitKind : BaseSelectableDictionaryData
    {
        public UnitKind()
        {
        }
    }
}
