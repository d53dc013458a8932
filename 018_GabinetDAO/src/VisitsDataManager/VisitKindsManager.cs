/*
 * Keeps a static, lazily loaded cache of active visit kinds read from the database and answers
 * lookups by code, by ID or by staff type from it. Each public lookup calls CacheData when the
 * list is null, and ClearData resets it so the next lookup reloads. The internal byte overload
 * queries the caller's context directly instead of the cache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GabinetDB;
using GabinetDAO.UIObjects.Dictionaries;

namespace GabinetDAO.VisitsDataManager
{
    public class VisitKindsManager
    {
        #region fields
        /// <summary>
        /// Shared by all callers; null means not loaded yet or cleared, otherwise it holds only
        /// rows whose active flag is set.
        /// </summary>
        private static List<VisitKind> _visitKindsList;
        #endregion

        #region properties

        #endregion

        #region methods

        public static List<VisitKind> GetAllVisitKinds()
        {
            try
            {
                if (_visitKindsList == null)
                {
                    // If loading fails, CacheData logs and leaves the list null, so null is
                    // returned here.
                    CacheData();
                }

                return _visitKindsList;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in VisitKindsManager.GetAllVisitKinds()");
                return null;
            }
        }


        public static void CacheData()
        {
            try
            {
                using (var context = ContextManager.GetContext())
                {
                    // Replaces the whole list in one assignment, mapping each active row's code,
                    // name and ID into a VisitKind.
                    _visitKindsList = context.visitkinds.Where(v => v.active)
                                                        .Select(v => new VisitKind()
                                                        {
                                                            Code = v.code,
                                                            Name = v.name,
                                                            VisitKindID = v.visitkind_id
                                                        }).ToList();
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in VisitKindsManager.CacheData()");
            }
        }

        public static VisitKind GetVisitKindForStaffType(String staffTypeCode)
        {
            // Load once; if it still fails, the next check turns the null into an
            // InvalidOperationException.
            if (_visitKindsList == null)
            {
                CacheData();
            }

            if (_visitKindsList == null)
            {
                throw new InvalidOperationException("_visitKindsList object can't be null in VisitKindsmanager.GetVisitKindForStaffType()");
            }

            // Staff codes "96" or "02" pick the kind with ID 1, "97" or "01" the one with ID 3;
            // FirstOrDefault gives null when that ID is not cached.
            if (staffTypeCode == "96" || staffTypeCode == "02")
            {
                return _visitKindsList.Where(p => p.VisitKindID == 1).FirstOrDefault();
            }
            else if (staffTypeCode == "97" || staffTypeCode == "01")
            {
                return _visitKindsList.Where(p => p.VisitKindID == 3).FirstOrDefault();                
            }

            if (_visitKindsList != null)
            {
                // Any other code falls back to the first cached kind; First throws on an empty
                // list.
                return _visitKindsList.First();
            }

            return null;
        }

        public static void ClearData()
        {
            if (_visitKindsList != null)
            {
                _visitKindsList = null;
            }
        }

        public static VisitKind GetByCode(string code)
        {
            try
            {
                if (string.IsNullOrEmpty(code))
                {
                    return null;
                }

                if (_visitKindsList == null)
                {
                    CacheData();
                }

                // First throws when no kind has this code, and a null list also throws; either way
                // the catch logs and returns null.
                return _visitKindsList.Where(v => v.Code == code).First();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in VisitKindsManager.GetByCode()");
                return null;
            }
        }

        public static VisitKind GetByID(short value)
        {
            try
            {
                // Non-positive IDs are rejected up front; GetByID(3) returns the cached kind whose
                // VisitKindID is 3.
                if (value <= 0)
                {
                    return null;
                }

                if (_visitKindsList == null)
                {
                    CacheData();
                }

                return _visitKindsList.Where(v => v.VisitKindID == value).First();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in VisitKindsManager.GetByID()");
                return null;
            }
        }

        internal static visitkinds GetByID(byte p, gabonetEntities entity)
        {
            try
            {
                // Reads the context's table with no active filter, so inactive kinds are found
                // too. The result stays tied to the caller's context, and errors are logged and
                // rethrown.
                return entity.visitkinds.Where(vk => vk.visitkind_id == p).First();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, string.Format("Error in VisitKindsManager.GetByID, id = {0}", p));
                throw;
            }
        }

        #endregion
    }
}
