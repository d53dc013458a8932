/*
 * Declares an empty calculator data class with no members.
 */
using NfzSwiad_Common;

namespace GabinetDAO.UIObjects.Calculators
{
    public class WDData
    {

    }
}
