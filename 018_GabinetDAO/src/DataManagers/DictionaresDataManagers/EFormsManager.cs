/*
 * Keeps the e-forms dictionary for the current date in a static list that is filled on first use,
 * and serves lookups by id or code from it. Requests for any other date go straight to
 * BaseDictionaryManager and never touch the cached list. One lock object guards reading, filling
 * and clearing the list, and ClearData makes the next GetAll reload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GabinetDAO.UIObjects.Dictionaries;

namespace GabinetDAO.DataManagers.DictionaresDataManagers
{
    public class EFormsManager
    {
        private static List<E_Form> _eforms;
		private static object _syncObject = new object();
		internal const string TABLE_NAME = "e_forms";

		#region method implementations

        public static List<E_Form> GetAll()
        {
            lock (_syncObject)
            {
                // CacheData takes the same lock again; C# monitor locks are reentrant, so this
                // thread does not block itself.
                if (_eforms == null)
                    CacheData();
                return _eforms;
            }
        }
		public static List<E_Form> GetAll(DateTime date)
		{
			// Only the calendar day is compared, so 08:00 and 17:30 today both use the cache,
			// while any time yesterday reads that day's data fresh.
			if (date.Date != DateTime.Now.Date)
				return BaseDictionaryManager<E_Form>.GetDictionaryData(TABLE_NAME, date.Date);

			return GetAll();
		}

        public static void CacheData()
        {
            lock (_syncObject)
                _eforms = BaseDictionaryManager<E_Form>.GetDictionaryData(TABLE_NAME, DateTime.Now.Date);
        }

        internal static void ClearData()
        {
            lock (_syncObject)
            {
                if (_eforms != null)
                {
                    _eforms = null;
                }
            }
        }

        #endregion

        #region single result search

        internal static E_Form GetByID(int value)
        {
            try
            {
                var q = GetAll().Where(e => e.ID == value);
                // First throws when no form has this id; the exception is logged and rethrown.
                return q.First();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, String.Format("Exception in EFormsManager.GetByID(), id={0}", value));
                throw;
            }
        }


        public static E_Form GetByCode(string value)
        {
            try
            {
                var q = GetAll().Where(e => e.Code == value);
                // Unlike GetByID, an unknown code yields null instead of an exception.
                return q.FirstOrDefault();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, String.Format("Exception in EFormsManager.GetByID(), id={0}", value));
                throw;
            }
        }

        #endregion

        #region search with parameters

        internal static GabinetDB.e_forms GetByID(int value, GabinetDB.gabonetEntities entity)
        {
            try
            {
                // Queries the caller's context directly, bypassing the cache, so the result is an
                // entity tracked by that context.
                return entity.e_forms.Where(e => e.id == value).First();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, String.Format("Exception in EFormsManager.GetByID2(), id={0}", value));
                throw;
            }
        }
        #endregion
    }

}
