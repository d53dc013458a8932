/*
 * Keeps the ICD-10 kind dictionary in a static cache that is filled on first use, and serves
 * filtered views of it. Each public reader calls CacheData when the list is null, then works on
 * the in-memory list. ClearData resets the list, so the next read reloads it from the database.
 * The internal overloads skip the cache: they query the context passed in and return database
 * rows. Most readers log errors and return null, but GetAllForVisit rethrows and the public
 * GetByID lets exceptions through.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GabinetDAO.UIObjects.Dictionaries;

namespace GabinetDAO.DataManagers.DictionaresDataManagers
{
    public class ICD10KindsManager
    {
        /// <summary>
        /// Shared by every caller with no locking; null means not yet loaded.
        /// </summary>
        private static List<Icd10Kind> _kindsList;

        public static List<Icd10Kind> GetAll()
        {
            try
            {
                if (_kindsList == null)
                {
                    CacheData();
                }

                return _kindsList;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in ICD10KindsManager.GetAll()");
                return null;
            }
        }

        public static List<Icd10Kind> GetAllForAdvancedSearch()
        {
            try
            {
                if (_kindsList == null)
                {
                    CacheData();
                }

                List<Icd10Kind> kinds = new List<Icd10Kind>();

                foreach (Icd10Kind kind in _kindsList)
                {
                    // Keeps only kinds whose ID is below 6, so IDs 1 to 5 are returned and 6 and
                    // above are dropped.
                    if (kind.Icd10KindID < 6)
                    {
                        kinds.Add(kind);
                    }
                }

                return kinds;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in ICD10KindsManager.GetAllForAdvancedSearch()");
                return null;
            }
        }

        public static void CacheData()
        {
            using (var entity = ContextManager.GetContext())
            {
                // Loads only active rows, so inactive kinds are missing from every cached lookup.
                // ToList runs the query before the context is disposed.
                _kindsList = entity.icd10_kind.Where(k => k.active).Select(k => new Icd10Kind()
                {
                    Code = k.code,
                    Name = k.name,
                    Icd10KindID = k.icd10_kind_id
                }).ToList();
            }
        }

        public static Icd10Kind GetByCode(string code)
        {
            try
            {
                if (_kindsList == null)
                {
                    CacheData();
                }

                // First throws when no code matches, and the catch turns that into a logged null.
                return _kindsList.Where(i => i.Code.Equals(code)).First();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, string.Format("Error in Icd10Kindsmanager.GetByCode, code = {0}", code));
                return null;
            }
        }

        internal static GabinetDB.icd10_kind GetByCode(string code, GabinetDB.gabonetEntities entity)
        {
            try
            {
                // No active filter is applied here, so unlike the cached overload this can return
                // inactive kinds.
                return entity.icd10_kind.Where(ik => ik.code.Equals(code)).First();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, string.Format("Error in Icd10Kindsmanager.GetByCode, code = {0}", code));
                return null;
            }
        }

        public static void ClearData()
        {
            if (_kindsList != null)
            {
                _kindsList = null;
            }
        }

        internal static GabinetDB.icd10_kind GetByID(int p, GabinetDB.gabonetEntities entity)
        {
            // Nothing is caught here, so a missing ID reaches the caller as an exception from
            // First.
            return entity.icd10_kind.Where(d => d.icd10_kind_id == p).First();
        }

        public static Icd10Kind GetByID(int p)
        {
            if (_kindsList == null)
            {
                CacheData();
            }

            // An unknown or inactive ID throws to the caller, because the cache holds only active
            // rows.
            return _kindsList.Where(k => k.Icd10KindID == p).First();
        }

        public static List<Icd10Kind> GetAllForVisit()
        {
            List<Icd10Kind> visitDiagnosisTypes;

            try
            {
                if (_kindsList == null)
                {
                    CacheData();
                }

                visitDiagnosisTypes = new List<Icd10Kind>();

                foreach (Icd10Kind kind in _kindsList)
                {
                    // Matches codes as exact strings, so "9" is kept and "4" is dropped.
                    if (kind.Code == "0" || kind.Code == "1" || kind.Code == "2" || kind.Code == "3" || kind.Code == "9")
                    {
                        visitDiagnosisTypes.Add(kind);
                    }
                }

                return visitDiagnosisTypes;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in Icd10KindsManager.GetAllForVisit()");
                // Rethrows after logging instead of returning null.
                throw;
            }
        }
    }
}
