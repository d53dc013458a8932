/*
 * Keeps an in-memory list of active education levels that is loaded from the database on the first
 * lookup and reused after that. GetAllEducationLevels and the cache-backed GetByID call CacheData
 * when the list is null, and ClearData sets it back to null so the next call reloads it. The
 * overloads that take a context query the table directly instead. Every failure is logged and
 * returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SelteTix;

namespace GabinetDAO.PatientDataManagers
{

    public class EducationLevelManager
    {
        /// <summary>
        /// A null value means the list has not been loaded, has been cleared, or failed to load. A
        /// list that loaded but has no rows is kept as an empty list.
        /// </summary>
        private static List<DataManagers.Dictionaries.EducationLevel> _levelsList = null;

        public static List<DataManagers.Dictionaries.EducationLevel> GetAllEducationLevels()
        {
            try
            {
                if (_levelsList == null)
                {
                    CacheData();
                }
                return _levelsList;
            }
            catch (Exception ex)
            {
                // If CacheData failed, the list is still null and this method returns null without
                // reaching this handler.
                SelteTix.SelteTix.LogError(ex, "Error in EducationLevelManager.GetAllEducationLevels()");
                return null;
            }
        }

        /// <summary>
        /// Only rows marked active are cached. If the load fails, the error is logged and the list
        /// stays null, so the next caller tries the load again.
        /// </summary>
        private static void CacheData()
        {
            try
            {
                using (var entity = ContextManager.GetContext())
                {
                    var query = from e in entity.education_level
                                where e.active
                                select
                                    new DataManagers.Dictionaries.EducationLevel()
                                        {EducationLevelID = e.education_level_id, Name = e.name};
                    _levelsList = query.ToList();
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in EductionLevelManager.CacheData()");
            }
        }

        public static void ClearData()
        {
            if (_levelsList != null)
            {
                _levelsList = null;
            }
        }


        /// <summary>
        /// Reads through the caller's context and has no active filter, so inactive levels are
        /// found as well.
        /// </summary>
        internal static GabinetDB.education_level GetByID(short id, GabinetDB.gabonetEntities entity)
        {
            try
            {
                var query = from e in entity.education_level
                            where e.education_level_id == id
                            select e;
                // If no row has this id, First throws. The handler then logs the error and returns
                // null.
                return query.First();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, string.Format("Error in EducationLevelManager.GetByID(), {0}={1}", "id", id));
                return null;
            }
        }

        public static GabinetDAO.DataManagers.Dictionaries.EducationLevel GetByID(short id)
        {
            try
            {
                if (_levelsList == null)
                {
                    CacheData();
                }
                // If the cache failed to load, _levelsList is null and this query throws. The
                // handler then returns null.
                var query = from e in _levelsList
                            where e.EducationLevelID == id
                            select e;
                return query.First();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, string.Format("Error in EducationLevelManager.GetByID(), {0}={1}", "id", id));
                return null;
            }
        }

        public static GabinetDAO.DataManagers.Dictionaries.EducationLevel GetByIDFromMPSystem(short p)
        {
            // Adds one to the id before the lookup, so p = 0 looks up level 1 and p = 4 looks up
            // level 5.
            return GetByID((short)(p + 1));
        }

        internal static GabinetDB.education_level GetByIDFromMPSystem(short p, GabinetDB.gabonetEntities entity)
        {
            return GetByID((short)(p + 1), entity);
        }
    }
}
