/*
 * Decides whether a control is allowed, using one static map from tag text to a flag that is
 * shared across the whole process.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;

namespace PluginBase
{
    public class PermissionDictionary
    {

        static Dictionary<string, bool> _dictionaryList;

        /// <summary>
        /// Słownik dostępnych w danym forudarzu lub kompoenncie Control operacji
        /// </summary>
        public static Dictionary<string, bool> DictionaryList
        {
            get { return _dictionaryList; }
            set { _dictionaryList = value; }
        }

        /// <summary>
        /// DictionaryList must be set first or this throws. Untagged controls and unknown tags are
        /// allowed. A tag "Delete" mapped to false returns false.
        /// </summary>
        public static  Boolean CheckPermission(Control control)
        {
            if (_dictionaryList == null)
                throw new InvalidOperationException("Należy zainicjować listę dostępnych operacji");

            if (control.Tag == null)
                return true;

            if (!_dictionaryList.Keys.Contains(control.Tag.ToString()))
                return true;

            return _dictionaryList[control.Tag.ToString()];

        }

    }
}
