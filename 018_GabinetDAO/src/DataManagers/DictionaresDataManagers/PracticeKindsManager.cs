/*
 * Keeps a process-wide cache of practice kind dictionary entries valid today, loaded through
 * BaseSelectableDictionaryManager, and resolves an ID to its newest replacement. GetAll serves
 * today's list from the cache and any other date straight from the database. GetByID looks in the
 * cache first; when the entry is missing or replaced, it opens a context and lets GetNewerByID
 * follow the replaced_by chain. ClearData drops the cache so the next read reloads it.
 */
using System;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDB;
using System.Collections.Generic;
using System.Linq;
using GabinetObjects.Base;

namespace GabinetDAO.DataManagers.DictionaresDataManagers
{
    public class PracticeKindsManager
    {
        internal const string TABLE_NAME = "practice_kind";

        /// <summary>
        /// Lock shared by GetAll and CacheData, so only one thread at a time loads and swaps the
        /// list.
        /// </summary>
        private static Object _syncObject = new object();

        /// <summary>
        /// Holds the entries valid on the day they were loaded; null means not loaded, and the next
        /// GetAll or GetByID loads it.
        /// </summary>
        private static List<PracticeKind> _currentList;
        /// <summary>
        /// Returns the shared cached list itself.
        /// </summary>
        public static List<PracticeKind> GetAll()
        {
            lock (_syncObject)
            {
                if (_currentList == null)
                {
                    CacheData();
                }
                return _currentList;
            }
        }

        public static List<PracticeKind> GetAll(DateTime date)
        {
            // Only today's date is served from the cache; yesterday, for example, queries the
            // database on every call.
            if (date.Date == DateTime.Now.Date)
                return GetAll();
            return BaseSelectableDictionaryManager<PracticeKind>.GetDictionaryData(TABLE_NAME, date.Date);
        }

        public static void CacheData()
        {
            lock (_syncObject)
                _currentList = BaseSelectableDictionaryManager<PracticeKind>.GetDictionaryData(TABLE_NAME, DateTime.Now.Date);
        }

        /// <summary>
        /// Czyścimy cache dla słownika.
        /// </summary>
        public static void ClearData()
        {
            if (_currentList != null)
            {
                // The field is set to null, not emptied, so callers already holding the old list
                // keep its items while the next read reloads.
                _currentList = null;                
            }
        }

        public static PracticeKind GetByID(int id)
        {
            // Zero and negative IDs return null without touching the cache or the database.
            if (id <= 0)
            {
                return null;
            }
            try
            {
                if (_currentList == null)
                {
                    CacheData();
                }

                PracticeKind toReturn = _currentList.Where(s => s.ID == id).FirstOrDefault();

                // An ID absent from today's list, or an entry that has a replacement, is resolved
                // through the database.
                if (toReturn == null || toReturn.ReplacedByIDX != null)
                {
                    using (var context = ContextManager.GetContext())
                    {
                    if (toReturn != null)
                    {
                        // If the replacement chain yields nothing, the cached entry itself is
                        // returned rather than null.
                        return GetNewerByID((int) toReturn.ReplacedByIDX, context) ?? toReturn;
                    }
                        return GetNewerByID(id, context);
                    }
                }

                return toReturn;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, String.Format("Exception inPracticeKindsManager.GetByID(), id={0} ", id));
                  throw;
            }
        }


        private static PracticeKind GetNewerByID(int id, gabonetEntities entity)
        {
            if (id <= 0)
            {
                return null;
            }
            try
            {
                // Each step of the chain checks the cache before querying the database.
                var group = _currentList.Where(s => s.ID == id).FirstOrDefault();

                if (group == null)
                {
                    group = (from sp in entity.unit_kind
                        where sp.id == id
                        select new PracticeKind
                        {
                            Code = sp.code,
                            Name = sp.name,
                            Info = sp.info,
                            ID = sp.id,
                            FromDate = sp.from_date,
                            ToDate = sp.to_date,
                            Level = sp.level,
                            ReplacedByIDX = sp.replaced_by,
                            Selectable = sp.selectable
                        }).FirstOrDefault();
                }

                // The recursion follows replaced_by until an entry without one: if 5 is replaced
                // by 8 and 8 has no replacement, entry 8 is returned.
                if (group != null && group.ReplacedByIDX != null)
                {
                    return GetNewerByID((int) group.ReplacedByIDX, entity);
                }
                return group;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, String.Format("Exception in StaffProfGroupManager.GetByID(), id={0} ", id));
                throw;
            }
        }

        internal static practice_kind GetByID(int id, gabonetEntities entity)
        {
            try
            {
                // First throws when no row matches; the exception is logged and rethrown to the
                // caller.
                return (from i in entity.practice_kind where i.id == id select i).First();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, String.Format("Exception in PracticeKindsManager.getByID(), id =  {0}", id));
                throw;
            }
        }
    }
}
