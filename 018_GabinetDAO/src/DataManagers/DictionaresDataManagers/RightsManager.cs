/*
 * Keeps an in-memory list of active patient rights, loaded from the database on first use, and
 * answers lookups from it. GetAll, GetAllWithNull, GetByNameAbbr and GetByID(int) each call
 * CacheData when the shared static list is null, and ClearData empties it so the next call
 * reloads. The overload taking a context queries the database directly and returns the entity
 * object, not the cached copy. Errors are logged and turned into a null result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GabinetDB;
using GabinetDAO.UIObjects.Dictionaries;

namespace GabinetDAO.DataManagers.DictionaresDataManagers
{
    public class RightsManager
    {
        /// <summary>
        /// Shared by all callers and stays null after a failed load. GetAll hands out this same
        /// instance, so changes a caller makes to it show up in every later read.
        /// </summary>
        private static List<PatientRight> _list;

        public static List<PatientRight> GetAll()
        {
            try
            {
                if (_list == null)
                {
                    CacheData();
                }

                return _list;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in RightItemsManager.GetAll()");
                return null;
            }
        }

        public static List<PatientRight> GetAllWithNull()
        {
            try
            {
                // A new list is built on each call, so adding the placeholder never changes the
                // cache. If loading fails, the result holds only the placeholder.
                List<PatientRight> list = new List<PatientRight>();
                // Placeholder entry with RightID -1, meant to stand for "no right" in a pick list.
                PatientRight r = new PatientRight();
                r.NameAbbr = "X";
                r.Name = "X";
                r.RightID = -1;
                list.Add(r);
                if (_list == null)
                {
                    CacheData();
                }
                if (_list != null)
                {
                    list.AddRange(_list);
                }

                return list;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in RightItemsManager.GetAllWithNull()");
                return null;
            }
        }
        public static void CacheData()
        {
            try
            {

                // ToList runs the query while the context is still open; a deferred query would
                // fail once the using block disposes it.
                using (gabonetEntities entity = ContextManager.GetContext())
                {
                    _list = (from r in entity.rights
                             where r.active
                             select new PatientRight()
                             {
                                 Name = r.name,
                                 NameAbbr = r.name_abbr,
                                 RightID = r.right_id
                             }).ToList();
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in RightsManager.CacheData()");
            }
        }

        /// <summary>
        /// Setting the field to null forces the next read to reload from the database.
        /// </summary>
        public static void ClearData()
        {
            if (_list != null)
            {
                _list = null;
            }
        }

        public static PatientRight GetByNameAbbr(string kod)
        {
            try
            {
                if (_list == null)
                {
                    CacheData();
                }

                // First throws when no entry has this abbreviation, and Where throws if the load
                // left the list null; both land in the catch, which logs and returns null.
                return _list.Where(r => r.NameAbbr == kod).First();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, string.Format("Error in RightsManager.GetByNameAbbr(), nameAbbr = {0}", kod));
                return null;
            }
        }

        public static PatientRight GetByID(int id)
        {
            try
            {
                if (_list == null)
                {
                    CacheData();
                }

                return _list.Where(r => r.RightID == id).First();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, string.Format("Error in RightsManager.GetByID(), id = {0}", id));
                return null;
            }
        }

        internal static rights GetByID(int id, gabonetEntities entity)
        {
            try
            {
                // Searches all rows of the caller's context, active or not. The result stays
                // tracked by that context, so the caller can attach it to other entities before
                // saving.
                var res = (from r in entity.rights
                           where r.right_id == id
                           select r);

                // Count and First each run a query. No match returns null instead of throwing.
                if (res.Count() > 0)
                    return res.First();
                else
                    return null;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, string.Format("Error in RightsManager.GetByID(), id = {0}", id));
                return null;
            }
        }
    }
}
