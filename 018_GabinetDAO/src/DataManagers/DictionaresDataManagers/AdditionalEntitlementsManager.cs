using System;
using System.Collections.Generic;
using GabinetDAO.UIObjects.Dictionaries;


namespace GabinetDAO.DataManagers.DictionaresDataManagers
{
    /// <summary>
    /// Caches the patient's additional entitlements valid today; other dates are always read
    /// straight from the database.
    /// </summary>
    public class AdditionalEntitlementsManager
    {
        /// <summary>
        /// nazwa tabeli z danymi
        /// </summary>
        internal const string TABLE_NAME = "additional_entitlements";

        /// <summary>
        /// bierzące uprawnienie dodatkiwe pacjenta tylko obowiązujące na dzień dzisiejszy
        /// </summary>
        private static List<AdditionalEntitlement> _addEntitlements;

        /// <summary>
        /// dzień, dla którego zostały załadowane dane w cache
        /// </summary>
        private static DateTime _cacheDate;

        /// <summary>
        /// obiekt używany do synchronizacji pobierania danych z cache przez wiele wątków w danym momencie
        /// </summary>
        private static object _syncObject = new object();

        /// <summary>
        /// Zwraca bierzące uprawnienie dodatkiwe pacjenta tylko obowiązujące na dzień dzisiejszy
        /// </summary>
        public static List<AdditionalEntitlement> GetAll()
        {
            // The lock covers the null check and the load together so concurrent callers trigger
            // at most one load per empty cache.
            lock(_syncObject)
            {
                if (_addEntitlements == null || _cacheDate != DateTime.Now.Date)
                {
                    CacheData();
                }
                return _addEntitlements;
            }
        }
        
        /// <summary>
        /// Zwraca listę uprawnień dodatkiwe pacjenta tylko obowiązujące w podanym dniu
        /// Jeśli dzień jest bieżącym dniem to wraca dane z cache.
        /// </summary>
        /// <param name="date">data dla której są zwracane dane</param>
        public static List<AdditionalEntitlement> GetAll(DateTime date)
        {
            // Only today's date hits the cache; the time of day is ignored, so any moment today
            // returns the cached list.
            if (date.Date == DateTime.Now.Date)
            {
                return GetAll();
            }
            // Past or future dates bypass the cache and open a new database query on every call.
            return BaseDictionaryManager<AdditionalEntitlement>.GetDictionaryData(TABLE_NAME, date.Date);
        }

        /// <summary>
        /// ładuje bierzące uprawnienie dodatkiwe pacjenta tylko obowiązujące na dzień dzisiejszy
        /// </summary>
        public static void CacheData()
        {
            // Lock is re-entrant, so calling this from GetAll while it already holds the same lock
            // does not deadlock.
            lock (_syncObject)
            {
                // The cache is stamped with the date it was loaded; after midnight GetAll reloads
                // the list for the new day.
                DateTime today = DateTime.Now.Date;
                _addEntitlements = BaseDictionaryManager<AdditionalEntitlement>.GetDictionaryData(TABLE_NAME, today);
                _cacheDate = today;
            }
        }

        /// <summary>
        /// usuwa dane w cache tej klasy
        /// </summary>
        internal static void ClearData()
        {
            lock (_syncObject)
            {
                if (_addEntitlements != null)
                {
                    _addEntitlements = null;
                }
            }
        }
    }
}
