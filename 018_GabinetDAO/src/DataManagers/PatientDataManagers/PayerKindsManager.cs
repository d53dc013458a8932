/*
 * Keeps a process-wide cache of payer kinds for today's date and looks them up by ID or code.
 * GetAll loads the list on first use under a shared lock. CacheData reloads it, and ClearData
 * drops it so that the next GetAll reloads. Requests for any other date skip the cache and read
 * that date's dictionary data directly. Lookups log any exception and rethrow it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using SelteTix;
using GabinetDB;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.DataManagers.DictionaresDataManagers;


namespace GabinetDAO.DataManagers.PatientDataManagers
{
    public class PayerKindsManager
    {
        internal const string TABLE_NAME = "payer_kinds";
        private static object _syncObject = new object();
        /// <summary>
        /// Null until the first load or after ClearData. GetAll hands out this very list, so every
        /// caller shares one instance.
        /// </summary>
        private static List<PayerKind> _payerKinds;       


        #region public methods
        public static List<PayerKind> GetAll() 
        {
            lock (_syncObject)
            {
                if (_payerKinds == null)
                {
                    CacheData();
                }

                return _payerKinds;
            }
        }

        public static List<PayerKind> GetAll(DateTime date)
        {
            // Only the calendar day is compared. A call with today at any time of day is served
            // from the cache, while any other day goes to the database every time and is never
            // cached.
            if (date.Date != DateTime.Now.Date)
                return BaseDictionaryManager<PayerKind>.GetDictionaryData(TABLE_NAME, date.Date);
            else
                return PayerKindsManager.GetAll();
        }
        #endregion


        #region internal methods

        public static void CacheData()
        {
            lock (_syncObject)
            {
                // The cache keeps the day it was loaded for until the next CacheData or ClearData.
                _payerKinds = BaseDictionaryManager<PayerKind>.GetDictionaryData(TABLE_NAME, DateTime.Now.Date);
            }
        }

        internal static PayerKind GetByID(int id)
        {
            try
            {
                if (id <= 0)
                    return null;
                if (_payerKinds == null)
                    PayerKindsManager.CacheData();

                // IDs of zero or below return null before the cache is touched. First throws when
                // no payer kind has this ID, so a missing ID is logged and rethrown rather than
                // returned as null.
                return _payerKinds.Where(c => c.ID == id).First();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, string.Format("Error in EntitlementsManager.GetByID, searcher id = {0}", id));
                throw;
            }
        }
        
        internal static payer_kinds GetByID(int id, gabonetEntities entity) 
        {
            try
            {
                if (id <= 0)
                    return null;
                return entity.payer_kinds.Where(c => c.id == id).First();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, string.Format("Error in EntitlementsManager.GetByID, searcher id = {0}", id));
                throw;
            }
        }



        internal static void ClearData()
        {
            lock (_syncObject)
            {
                if (_payerKinds != null)
                {
                    _payerKinds = null;
                }
            }
        }

        public static PayerKind GetByCode(string code)
        {
            try
            {
                List<PayerKind> tmp = GetAll();
                // The match ignores case. A null code throws on ToLower and, like a code with no
                // match, is logged and rethrown.
                return tmp.Where(p => p.Code.ToLower()== code.ToLower()).First();   
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, string.Format("Exception in PayerKindsManager.GetByCode(), code: '{0}'", code ?? "NULL"));
                throw;
            }
        }
        #endregion
    }
}
