/*
 * Keeps a process-wide cache of active staff types, answers lookups from it, and maps a staff type
 * code onto a medical role. The cache loads lazily: GetAll, GetByID and GetByCode call CacheData
 * while the static list is null, and ClearData resets it so the next lookup reloads from the
 * database. Load errors are logged and leave the list null, so the cache-based lookups then return
 * null, while GetByGroup throws. The internal overloads bypass the cache and query the caller's
 * context, so they also see inactive rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static GabinetDAO.UIObjects.UserToEdit;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDB;
using SelteTix;

namespace GabinetDAO.DataManagers.DictionaresDataManagers
{
    public class StaffTypesManager
    {
        #region frields

        /// <summary>
        /// Holds only active staff types sorted by name; null means not loaded yet or the last load
        /// failed.
        /// </summary>
        private static List<StaffType> _staffTypesList;

        #endregion

        #region public methods
        /// <summary>
        /// Method returns complete list of staff types
        /// </summary>
        /// <returns>List of StaffType objects which represents staff types</returns>
        public static List<StaffType> GetAll()
        {
            try
            {
                // CacheData logs and swallows its own errors, so a failed load makes this return
                // null rather than throw.
                if (_staffTypesList == null)
                {
                    CacheData();
                }
                return _staffTypesList;
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in StaffTypesManager.GetAll()");
                return null;
            }
        }

        /// <summary>
        /// Method recognize medical group, specification
        /// </summary>
        public static StaffMedType GetMedStaffType(StaffType staffType)
        {
            // Codes match only as exact strings, so "1" or " 01" fall to the default branch; a
            // null staffType throws NullReferenceException here.
            switch (staffType.Code)
            {
                case "01":
                    {
                        return StaffMedType.DoctorSpec;
                    }
                case "02":
                    {
                        return StaffMedType.DoctorZoz;
                    }
                case "03":
                    {
                        return StaffMedType.Nurse;
                    }
                case "04":
                    {
                        return StaffMedType.NurseAmb;
                    }
                case "05":
                    {
                        return StaffMedType.NurseMid;
                    }
                case "06":
                    {
                        return StaffMedType.NurseMidAmb;
                    }
                case "96":
                    {
                        return StaffMedType.DoctorAdminPoz;
                    }
                case "97":
                    {
                        return StaffMedType.DoctorAdminSpec;
                    }
                case "98":
                    {
                        return StaffMedType.Receptionist;
                    }
                case "99":
                    {
                        return StaffMedType.Administrator;
                    }
                default:
                    {
                        // Any code outside the ten listed, for example "07", throws rather than
                        // yielding a default role, so callers must pass a type whose code is in
                        // this set.
                        throw new InvalidOperationException(string.Format("Incorrect staffmedtype if StaffTypesManager.GetMedStaffType(), st:{0}", staffType.Code));
                    }
            }
        }

        public static void CacheData()
        {
            try
            {
                using (gabonetEntities entities = ContextManager.GetContext())
                {
                    // Inactive types are filtered out here, so the public lookups never return
                    // them.
                    var staffTypesQuery = from st in entities.staff_type where st.active == true orderby st.Name ascending select st;

                    var staffTypeSelector = from st in staffTypesQuery
                                            select new StaffType
                                                       {
                                                           Code = st.code,
                                                           Name = st.Name,
                                                           StaffTypeID = st.staff_type_id,
                                                           StaffGroup = st.staff_group
                                                       };
                    // The list is replaced only after the query fully materializes; if it throws,
                    // the previous value stays.
                    _staffTypesList = staffTypeSelector.ToList();
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in StaffTypesManager.CacheData()");
            }
        }

        public static void ClearData()
        {
            if (_staffTypesList != null)
            {
                _staffTypesList = null;
            }
        }
        #endregion

        #region internal methods

        internal static staff_type GetByID(int id, gabonetEntities entity)
        {
            try
            {
                var staffTypeQuery = from s in entity.staff_type where s.staff_type_id == id select s;
                // First throws when no row matches; the catch logs it and returns null, so a
                // missing id and a database error look the same to the caller.
                return staffTypeQuery.First();
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in StaffTypesManager.GetByID()");
                return null;
            }
        }

        internal static staff_type GetByCode(string code, gabonetEntities entity)
        {
            try
            {
                var staffTypeQuery = from s in entity.staff_type where s.code == code select s;
                // As in the id overload, no match yields a logged error and null, and the active
                // flag is not checked.
                return staffTypeQuery.First();
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in StaffTypesManager.GetByCode()");
                return null;
            }
        }

        #endregion

        #region public methods

        /// <summary>
        /// Method returns staff type which match to provided id
        /// </summary>
        /// <param name="id">staff type id</param>
        /// <returns>StaffType object</returns>
        public static StaffType GetByID(int id)
        {
            // Zero and negative ids return null at once, without loading the cache.
            if (id <= 0)
            {
                return null;
            }

            try
            {
                if (_staffTypesList == null)
                {
                    CacheData();
                }
                // No match makes First throw, which is logged and turned into null; a failed load
                // leaves the list null, and Where then throws and ends the same way.
                return _staffTypesList.Where(s => s.StaffTypeID == id).First();
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in StaffTypesManager.GetByID()");
                return null;
            }
        }

        /// <summary>
        /// Method returns staff type which match to provided code
        /// </summary>
        public static StaffType GetByCode(string code)
        {
            try
            {
                if (_staffTypesList == null)
                {
                    CacheData();
                }
                // Equals is an ordinal, case-sensitive comparison, so "01" matches only "01".
                return _staffTypesList.Where(s=>s.Code.Equals(code)).First();
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in StaffTypesManager.GetByCode()");
                return null;
            }
        }

        /// <summary>
        /// Method returns staff type which match to provided group
        /// </summary>
        public static StaffType GetByGroup(string group)
        {
            // Unlike the other lookups this has no catch: a missing group throws
            // InvalidOperationException, and a failed load makes GetAll return null so Where
            // throws ArgumentNullException.
            return GetAll().Where(p => p.StaffGroup == group).First();
        }

        #endregion
    }
}
