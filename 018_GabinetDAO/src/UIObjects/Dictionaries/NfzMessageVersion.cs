/*
 * Dictionary entries whose Code is a base code followed by one of four suffixes. An extension
 * method gathers the names for one code and suffix.
 */
using System.Collections.Generic;
using System.Linq;
using GabinetObjects.Base;

namespace GabinetDAO.UIObjects.Dictionaries
{
    public class NfzMessageVersion : BaseDictionaryData
    {
        #region constants
        public const string MESSAGE_VERSION = "_V";
        public const string MESSAGE_SENDTYPE = "_S";
        public const string MESSAGE_ENCRYPTIONTYPE = "_E";
        public const string MESSAGE_COMPRESSIONTYPE = "_C";
        #endregion
    }

    public static class NfzMessageVersionExtender
    {
        public static List<string> GetOptions(this List<NfzMessageVersion> list, string code, string type)
        {
            // Uses an exact, case-sensitive match: "X" with "_V" finds Code "X_V". Names come back
            // in list order, and the list is empty if nothing matches.
            var optionCode = string.Format("{0}{1}", code, type);
            return list.Where(m => m.Code == optionCode).Select(o => o.Name).ToList();
        }
    }
}
