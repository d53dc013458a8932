/*
 * Adds nothing to BaseDictionaryData; all of its data lives in the base.
 */
using GabinetObjects.Base;

namespace GabinetDAO.UIObjects.Dictionaries
{
    public class E_Form : BaseDictionaryData
    {
        
    }
}
