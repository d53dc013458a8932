/*
 * Keeps a process-wide list of registry offices that are still in force today, loaded lazily from
 * the registry_office table through a context from ContextManager. GetAll and GetByID fill the
 * list on first use through CacheData, and ClearData drops it so the next call reloads it. Lookups
 * for any other date go to BaseSelectableDictionaryManager instead of the list. GetByID also
 * follows replacement links, so an expired or superseded ID can resolve to the office that took
 * its place.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using GabinetDAO.UIObjects.Dictionaries;
using SelteTix;
using GabinetDB;
using GabinetObjects.Base;

namespace GabinetDAO.DataManagers.DictionaresDataManagers
{
    public class RegistryOfficeManager
    {
        /// <summary>
        /// Guards the check-and-fill in GetAll so concurrent first calls to GetAll load the list
        /// once.
        /// </summary>
        private static object _syncObject = new object();

        internal const string TABLE_NAME = "registry_office";

        /// <summary>
        /// Null until loaded or after ClearData; holds only rows whose to_date is empty or later
        /// than today.
        /// </summary>
        private static List<RegistryOffice> _currentList;

        public static List<RegistryOffice> GetAll()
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

        public static List<RegistryOffice> GetAll(DateTime date)
        {
            // Only today's date can use the cached list, because that list is filtered by today;
            // any other day, past or future, is read for that date with the time part dropped.
            if (date.Date != DateTime.Now.Date)
            {
                return BaseSelectableDictionaryManager<RegistryOffice>.GetDictionaryData(TABLE_NAME, date.Date);
            }
            else
            {
                return GetAll();
            }
        }

        public static void CacheData()
        {
            try
            {
                using (gabonetEntities db = ContextManager.GetContext())
                {
                    // The whole list is built before it is assigned, so a failed query leaves the
                    // previous value (possibly null) in place; the error is logged and not
                    // rethrown.
                    _currentList = (from o in db.registry_office
                                    where (o.to_date == null || o.to_date > DateTime.Today)
                                    select new RegistryOffice()
                                    {
                                        Code = o.code,
                                        Name = o.name,
                                        IsInstituteKind = o.is_institute_kind,
                                        ID = o.id
                                    }).ToList();
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in RegistryOfficeManager.CacheData()");
            }
        }

        public static void ClearData()
        {
            if (_currentList != null)
            {
                _currentList = null;
            }
        }

        public static RegistryOffice GetByID(int id)
        {
            // Non-positive IDs return null without touching the cache or the database.
            if (id <= 0) return null;

            try
            {
                if (_currentList == null)
                {
                    CacheData();
                }

                RegistryOffice item = _currentList.Where(s => s.ID == id).FirstOrDefault();

                // An ID missing from the cache may belong to an expired row, and an item with
                // ReplacedByIDX set is superseded; both cases go through GetNewerByID, which can
                // read the database.
                if (item == null || item.ReplacedByIDX != null)
                {
                    using (gabonetEntities context = ContextManager.GetContext())
                    {
                        RegistryOffice newerItem = null;

                        if (item == null)
                        {
                        newerItem = GetNewerByID(id, context);
                        }
                        else
                        {
                            newerItem = GetNewerByID(item.ReplacedByIDX.Value, context);

                            // If the replacement chain leads nowhere, the superseded item itself
                            // is returned rather than null.
                            if (newerItem == null)
                            {
                                return item;
                            }
                        }

                        return newerItem;
                    }
                }
                else
                {
                    return item;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, string.Format("Exception in StaffProfGroupManager.GetByID(), id={0} ", id));
                throw;
            }
        }

        private static RegistryOffice GetNewerByID(int id, gabonetEntities entity)
        {
            if (id <= 0) return null;
            try
            {
                // Checks the cache first, then the database row regardless of to_date; ToDate is
                // filled only on this path.
                RegistryOffice item = _currentList.Where(s => s.ID == id).FirstOrDefault();

                if (item == null)
                {
                    item = (from sp in entity.registry_office
                            where sp.id == id
                            select new RegistryOffice()
                            {
                                Code = sp.code,
                                Name = sp.name,
                                IsInstituteKind = sp.is_institute_kind,
                                ID = sp.id,
                                ToDate = sp.to_date
                            }).FirstOrDefault();
                }

                if (item == null)
                {
                    return null;
                }
                else if (item.ReplacedByIDX != null)
                {
                    return GetNewerByID(item.ReplacedByIDX.Value, entity);
                }
                else
                {
                    return item;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, string.Format("Exception in StaffProfGroupManager.GetByID(), id={0} ", id));
                throw;
            }
        }

        internal static registry_office GetByID(int id, gabonetEntities entity)
        {
            try
            {
                // First throws when no row has this ID; that exception is logged and rethrown, so
                // callers get an exception, not null.
                return entity.registry_office.First(i => i.id == id);
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, string.Format("Exception in RegistryOfficeManager.getByID(), id =  {0}", id));
                throw;
            }
        }
    }
}
