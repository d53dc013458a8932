using NfzMessages.Settlements;

namespace NfzSwiad_8_8_3
{
    /// <summary>
    /// The settlement XML of version 8.8.3: the common layout, unchanged.
    /// </summary>
    public class NfzSettlementsDataToXmlManager_8_8_3 : NfzSettlementsDataToXmlManager
    {
    }
}
