/*
 * Caches today's rows of the NFZ message settings dictionary in a static list under a lock. The
 * list is loaded on the first GetAll and reloaded after ClearData, while other dates are read
 * uncached. GetVersions turns the cached rows into the version names recorded for one message.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using GabinetDAO.UIObjects.Dictionaries;

namespace GabinetDAO.DataManagers.DictionaresDataManagers
{
    public class NfzMessageVersionsManager
    {
#region Fields

        internal const string TABLE_NAME = "message_settings_dictionary";

        private static List<NfzMessageVersion> _list;
        private static List<Entitlement> _entitlements;

        private static object _syncObject = new object();

#endregion

#region Methods

        /// <summary>
        /// Get all data from dictionary 
        /// </summary>
        /// <returns></returns>
        public static List<NfzMessageVersion> GetAll()
        {
            lock (_syncObject)
            {
                if (_list == null)
                {
                    CacheData();
                }

                return _list;
            }

        }

        public static List<NfzMessageVersion> GetAll(DateTime date)
        {
            if (date.Date != DateTime.Now.Date)
                return BaseDictionaryManager<NfzMessageVersion>.GetDictionaryData(TABLE_NAME, date.Date);
            else
                return GetAll();
        }

        public static List<string> GetVersions(string messageName)
        {
            // Keeps rows whose Code equals messageName exactly and returns their Name values,
            // highest first by string order: "1.2" comes before "1.10" because '2' is greater than
            // '1'. An unknown message name yields an empty list.
            return GetAll().Where(n => n.Code == messageName).Select(n => n.Name).OrderByDescending(n=>n).ToList();
        }



        /// <summary>
        /// Gets dictionary data
        /// </summary>
        public static void CacheData()
        {
            lock (_syncObject)
            {
                _list = BaseDictionaryManager<NfzMessageVersion>.GetDictionaryData(TABLE_NAME, DateTime.Now.Date);
            }
        }

        /// <summary>
        /// Czyœci referencje obiektów
        /// </summary>
        internal static void ClearData()
        {
            lock (_syncObject)
            {
                if (_list != null)
                {
                    // Dropping the reference makes the next GetAll reload from the database.
                    _list = null;
                }
            }
        }

#endregion
    }
}
