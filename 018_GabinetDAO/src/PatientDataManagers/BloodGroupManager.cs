/*
 * Serves the active blood groups from a static list that is loaded from the database on first use
 * and kept until ClearData resets it. Lookups by name or short id search that cached list. The
 * overload taking a context queries that context directly and returns its entity. The FromMPSystem
 * variants shift an incoming id up by one before delegating. Every lookup logs failures and
 * returns null rather than throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDB;
using SelteTix;

namespace GabinetDAO.PatientDataManagers
{
    public class BloodGroupManager
    {
        /// <summary>
        /// Null means not loaded yet, or that the last load failed. The list is shared by all
        /// callers.
        /// </summary>
        private static List<PatientBloodGroup> _grpList;

        public static List<PatientBloodGroup> GetAllGroupes()
        {
            try
            {
                if (_grpList == null)
                    CacheData();

                return _grpList;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in BloodGroupManager.GetAllGroupes()");
                return null;
            }
        }

        private static void CacheData()
        {
            try
            {
                using (gabonetEntities entity = ContextManager.GetContext())
                {
                    // On failure the exception is only logged and _grpList stays null. A later
                    // lookup then hits the null list, and its catch turns that into a null result.
                    _grpList = entity.patient_blood_grp.
                            Where(g => g.active).
                            Select(g => new PatientBloodGroup()
                            {
                                Name = g.name,
                                PatientBloodGroupID = g.patient_blood_grp_id
                            }).ToList();
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in BloodGroupManager.CacheData()");
            }
        }

        public static void ClearData()
        {
            if (_grpList != null)
            {
                // The next lookup reloads the list from the database.
                _grpList = null;
            }
        }

        public static PatientBloodGroup GetByName(string name)
        {
            if (String.IsNullOrEmpty(name))
                return null;

            try
            {
                if (_grpList == null)
                    CacheData();

                // Uses an exact, case-sensitive match. First throws when nothing matches, and the
                // catch turns that into null.
                return _grpList.Where(g => g.Name.Equals(name)).First();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, String.Format("Error in BloodGroupManager.GetByID(), id= {0}", name));
                return null;
            }
        }

        internal static patient_blood_grp GetByID(int id, gabonetEntities entity)
        {
            try
            {
                // Skips the cache, so the returned entity belongs to the caller's context and is
                // not disposed here.
                return entity.patient_blood_grp.Where(b => b.patient_blood_grp_id == id).First();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, String.Format("Error in BloodGroupManager.GetByID(), id= {0}", id));
                return null;
            }
        }

        public static PatientBloodGroup GetByID(short id)
        {
            try
            {
                if (_grpList == null)
                    CacheData();

                return _grpList.Where(g => g.PatientBloodGroupID == id).First();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, String.Format("Error in BloodGroupManager.GetByID(), id= {0}", id));
                return null;
            }
        }

        internal static PatientBloodGroup GetByIDFromMPSystem(short p)
        {
            // For example, p = 0 looks up group id 1.
            return GetByID((short)(p + 1));
        }

        internal static patient_blood_grp GetByIDFromMPSystem(short p, gabonetEntities entity)
        {
            return GetByID((short)(p + 1), entity);
        }
    }
}
