/*
 * Serves marital statuses from a static list that is filled from the database on first use, with
 * lookups by id. When the list is null, the public getters first load the active rows into
 * MaritalStatus objects; ClearData sets it back to null so the next call reloads. Failures are
 * logged through SelteTix and turn into a null result. The FromMPSystem variants add one to the
 * incoming id before the lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GabinetDB;
using GabinetDAO.UIObjects.Dictionaries;

namespace GabinetDAO.PatientDataManagers
{
    public class MaritalStatusManager
    {
        /// <summary>
        /// Shared by all callers. Null means not loaded yet, cleared by ClearData, or a failed
        /// load.
        /// </summary>
        private static List<MaritalStatus> _maritalStatusList;

        public static List<MaritalStatus> GetAllMaritalStatusses()
        {
            try
            {
                if (_maritalStatusList == null)
                {
                    CacheData();
                }
                return _maritalStatusList;
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in MaritalStatusManager.GetAllMaritalStatusses()");
                return null;
            }
        }

        private static void CacheData()
        {
            try
            {
                using (var entity = ContextManager.GetContext())
                {                    
                    // Only rows with active true are cached, so GetByID(short) cannot return an
                    // inactive status, while the entity overload can.
                    _maritalStatusList = (from m in entity.marital_status
                                         where m.active == true
                                         select new MaritalStatus
                                         {
                                             MaritalStatusID = m.marital_status_id,
                                             Name = m.name
                                         }).ToList<MaritalStatus>();
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in MaritalStatusManager.CacheData()");
            }
        }

        public static void ClearData()
        {
            if (_maritalStatusList != null)
            {
                _maritalStatusList = null;
            }
        }

        public static MaritalStatus GetByID(short id)
        {
            try
            {
                if (_maritalStatusList == null)
                {
                    CacheData();
                }
                // First throws when no cached status has the id, and the catch turns that into a
                // logged null. If loading failed, the list is still null and this also ends in a
                // logged null.
                return _maritalStatusList.Where(m => m.MaritalStatusID == id).First();
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, string.Format("Error in MaritalStatusManager.GetByID(), id = {0}", id));
                return null;
            }
        }

        /// <summary>
        /// Queries the caller's context directly and skips the cache, so it returns the database
        /// row even when it is inactive.
        /// </summary>
        internal static GabinetDB.marital_status GetByID(short id, gabonetEntities entity)
        {
            try
            {
                return (from m in entity.marital_status
                        where m.marital_status_id == id
                        select m).First();
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, string.Format("Error in MaritalStatusManager.GetByID(), id = {0}", id));
                return null;
            }
        }

        public static MaritalStatus GetByIDFromMPSystem(short p)
        {
            // The addition gives an int, so it is cast back to short. For example, p = 0 looks up
            // id 1.
            return GetByID((short)(p + 1));
        }

        internal static GabinetDB.marital_status GetByIDFromMPSystem(short p, gabonetEntities entity)
        {
            return GetByID((short)(p + 1), entity);
        }
    }
}
