/*
 * Keeps today's unit kinds in a static in-memory list and resolves any ID to the newest entry that
 * replaces it. GetAll and GetByID fill the list on first use through CacheData, and ClearData
 * drops it so the next read reloads. Lookups for other days bypass the list and query the
 * dictionary for that date. GetByID with a context returns a raw database row instead.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using GabinetDAO.UIObjects.Dictionaries;
using GabinetDB;
namespace GabinetDAO.DataManagers.DictionaresDataManagers
{
    public class UnitKindsManager
    {
        internal const string TABLE_NAME = "unit_kind";

        #region private members

        /// <summary>
        /// Lock for the loads of _currentList done in GetAll and CacheData; ClearData and the ID
        /// lookups read or reset the field without taking it.
        /// </summary>
        private static object _syncObject = new object();

        /// <summary>
        /// Dictionary entries valid for the day of loading; null means not loaded yet.
        /// </summary>
        private static List<UnitKind> _currentList;

        #endregion private members

        public static List<UnitKind> GetAll()
        {
            // The check and the load share one lock, so simultaneous first calls load the list
            // once; the nested lock in CacheData is taken again by the same thread, which does not
            // block.
            lock (_syncObject)
            {
                if (_currentList == null)
                    CacheData();
                return _currentList;
            }
        }

        public static List<UnitKind> GetAll(DateTime date)
        {
            // Only today is cached; any other day, such as yesterday, is queried on every call
            // with the time part dropped.
            if (date.Date != DateTime.Now.Date)
            {
                 return BaseSelectableDictionaryManager<UnitKind>.GetDictionaryData(TABLE_NAME, date.Date);
            }
            return GetAll();
        }

        /// <summary>
        /// Funkcja wczytująca listę
        /// </summary>
        public static void CacheData()
        {
            lock (_syncObject)
                _currentList = BaseSelectableDictionaryManager<UnitKind>.GetDictionaryData(TABLE_NAME, DateTime.Now.Date);
        }

        /// <summary>
        /// The next read reloads the list for the current day.
        /// </summary>
        public static void ClearData()
        {
            if (_currentList == null)
                return;

            _currentList = null;
        }

        /// <summary>
        /// Returns the current entry for id, or null for ids of zero or below. If the cached entry
        /// is missing or has ReplacedByIDX set, a context is opened and the replacement chain is
        /// followed through GetNewerByID.
        /// </summary>
        public static UnitKind GetByID(int id)
        {
            if (id <= 0)
                return null;

            try
            {
                if (_currentList == null)
                    CacheData();

                var kind = _currentList.Where(s => s.ID == id).FirstOrDefault();

                if (kind == null || kind.ReplacedByIDX != null)
                {
                    using (var entity = ContextManager.GetContext())
                    {
                        UnitKind retVal = null;
                        if (kind == null)
                        {
                            retVal = GetNewerByID(id, entity);
                        }
                        else
                        {
                            retVal = GetNewerByID(kind.ReplacedByIDX.Value, entity);
                            // When the replacement cannot be found, the replaced entry itself is
                            // returned rather than null.
                            if (retVal == null)
                                return kind;
                        }
                        return retVal;
                    }
                }

                return kind;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, string.Format("Exception in StaffProfGroupManager.GetByID(), id={0} ", id));
                throw;
            }
        }

        /// <summary>
        /// Follows replaced_by links recursively, checking the cache before the database for each
        /// id. Example: 5 replaced by 7, 7 replaced by 9, and 9 with no replacement gives the entry
        /// for 9; an id found nowhere ends the chain with null.
        /// </summary>
        private static UnitKind GetNewerByID(int id, gabonetEntities entity)
        {
            if (id <= 0)
                return null;

            try
            {
                var kind = _currentList.Where(s => s.ID == id).FirstOrDefault();

                if (kind == null)
                {
                    kind = entity.unit_kind.Where(sp => sp.id == id).Select(sp => new UnitKind
                        {
                            Code = sp.code,
                            Name = sp.name,
                            Info = sp.info,
                            ID = sp.id,
                            FromDate = sp.from_date,
                            ToDate = sp.to_date,
                            Level = sp.level,
                            ReplacedByIDX = sp.replaced_by,
                            Selectable = sp.selectable,
                        }).FirstOrDefault();
                }

                if (kind != null && kind.ReplacedByIDX != null)
                    return GetNewerByID(kind.ReplacedByIDX.Value, entity);

                return kind;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, string.Format("Exception in StaffProfGroupManager.GetByID(), id={0} ", id));
                throw;
            }
        }

        /// <summary>
        /// Returns the row tracked by the caller's context, not a cached UI object.
        /// </summary>
        internal static GabinetDB.unit_kind GetByID(int id, GabinetDB.gabonetEntities entity)
        {
            try
            {
                // First throws when no row has this id; the exception is logged and rethrown.
                return entity.unit_kind.Where(i => i.id == id).First();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, string.Format("Exception in UnitKindsManager.getByID(), id =  {0}", id));
                throw;
            }
        }
    }
}
