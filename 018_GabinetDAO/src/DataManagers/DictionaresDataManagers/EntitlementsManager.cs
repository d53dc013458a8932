/*
 * Serves the entitlements dictionary from a static, lock-guarded cache of today's rows, each
 * carrying the IDs of documents it may be used in. CacheData loads rows through
 * BaseDictionaryManager, then AttachDocs fills PossibleIDS from the usp_getEntitlementsToDocs
 * procedure. GetAll loads the cache on first use, and ClearData drops it so the next call reloads.
 * Other dates, historic lookups and code searches do not use the cache; they query the database on
 * every call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using AlneLin.Data;
using SelteTix;
using GabinetDAO.UIObjects.Dictionaries;

namespace GabinetDAO.DataManagers.DictionaresDataManagers
{
    public class EntitlementsManager
    {
        #region Fields

        /// <summary>
        /// Dictionary table name passed to BaseDictionaryManager for both the cached load and the
        /// per-date reads.
        /// </summary>
        internal const string TABLE_NAME = "entitlements";

        private static List<Entitlement> _entitlements;
        private static Dictionary<int, int> _entToDoc;

        /// <summary>
        /// Guards _entitlements in GetAll, CacheData and ClearData; Monitor locks are re-entrant,
        /// so GetAll can call CacheData while already holding this lock.
        /// </summary>
        private static object _syncObject = new object();

        #endregion

        #region Methods

        /// <summary>
        /// Get all data from dictionary 
        /// </summary>
        /// <returns></returns>
        public static List<Entitlement> GetAll()
        {
            lock (_syncObject)
            {
                // Only the first call after start or after ClearData reaches the database; every
                // later caller receives this same shared list instance.
                if (_entitlements == null)
                {
                    CacheData();
                }

                return _entitlements;
            }

        }


        public static List<Entitlement> GetAll(DateTime date)
        {
            // Only the calendar day is compared: for yesterday at 23:59 the two Date values
            // differ, so that day's rows are read uncached, while any time today returns the
            // cached list.
            if (date.Date != DateTime.Now.Date)
                return BaseDictionaryManager<Entitlement>.GetDictionaryData(TABLE_NAME, date.Date);
            else
                return GetAll();
        }

        /// <summary>
        /// Gets dictionary data
        /// </summary>
        public static void CacheData()
        {
            lock (_syncObject)
            {
                // The new list is stored only after AttachDocs succeeds, so a failed load never
                // leaves a list without its documents in the cache.
                List<Entitlement> entitlements = BaseDictionaryManager<Entitlement>.GetDictionaryData(TABLE_NAME, DateTime.Now.Date);
                AttachDocs(entitlements);
                _entitlements = entitlements;
            }
        }

        internal static Entitlement GetByID(int id)
        {
            try
            {
                // Non-positive IDs return null without loading the cache.
                if (id <= 0)
                    return null;

                if (_entitlements == null)
                    CacheData();

                // Returns null when no cached entitlement has this ID.
                return _entitlements.Where(c => c.ID == id).FirstOrDefault();
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, string.Format("Error in EntitlementsManager.GetByID, searcher id = {0}", id));
                // The error is logged together with the searched ID and rethrown, so callers still
                // see the failure.
                throw;
            }
        }

        internal static GabinetDB.entitlements GetByID(int id, GabinetDB.gabonetEntities entity)
        {
            try
            {
                if (id <= 0)
                    return null;

                GabinetDB.gabonetEntities gabEnt = entity;
                // Reads through the caller's context instead of the cache; First throws when no
                // row matches, and the catch logs and rethrows that.
                return gabEnt.entitlements.Where(c => c.id == id).First();
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, string.Format("Error in EntitlementsManager.GetByID, searcher id = {0}", id));
                throw;
            }
        }

        //robi mo¿liwe wyszukiwanie po historycznych uprawnieniach
        public static List<Entitlement> GetAllWithHistoricData()
        {
            try
            {
                List<Entitlement> entitlements;
                using (GabinetDB.gabonetEntities entity = ContextManager.GetContext())
                {
                    GabinetDB.gabonetEntities gabEnt = entity;
                    // Projects every row without any date filter, so expired entitlements and
                    // those with a ReplacedByIDX are included.
                    entitlements = gabEnt.entitlements.Select(e => new Entitlement
                    {
                        Code = e.code,
                        FromDate = e.from_date,
                        ID = e.id,
                        Info = e.info,
                        Name = e.name,
                        ToDate = e.to_date,
                        ReplacedByIDX = e.replaced_by_idx
                    }).ToList<Entitlement>();
                }
                // Runs after the context is disposed; if it throws, the catch below turns that
                // into a null result.
                AttachDocs(entitlements);
                return entitlements;
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e);
                // Any failure is logged and reported as null rather than thrown.
                return null;
            }
        }

        /// <summary>
        /// Naniesienie listy mo¿liwych dokumentów w których mog¹ byæ wykorzystane powy¿sze uprawnienia
        /// </summary>
        /// <param name="ents">lista u¿ytkownikó w prowadz¹cych do dokumentu</param>
        private static void AttachDocs(List<Entitlement> ents)
        {
            SqlConnection con = null;
            SqlDataReader reader = null;

            try
            {
                using ( con = new SqlConnection(ContextManager.ConnectionString))
                {
                    using (SqlCommand readEntDocs = new SqlCommand("usp_getEntitlementsToDocs", con))
                    {
                        con.Open();
                        readEntDocs.CommandType = CommandType.StoredProcedure;

                        reader = readEntDocs.ExecuteReader();
                        // Each row pairs one entitlement ID with one document ID, so an
                        // entitlement usable in several documents needs several rows.
                        while (reader.Read())
                        {
                            int entID = reader.GetInt32Value("ENT_ID");
                            int docID = reader.GetInt32Value("DOC_ID");

                            // Linear search for each row; pairs whose entitlement is not in ents
                            // are skipped, so one procedure output serves both today's list and
                            // the full historic list.
                            Entitlement tmpEnt = ents.Where(e => e.ID == entID).FirstOrDefault();
                            if (tmpEnt!=null)
                                tmpEnt.PossibleIDS.Add(docID);
                        }
                    }
                }
                      
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, string.Format("Error in getting list of possible entitlement Documents"));
                throw;
            }
            finally
            {
                // Runs on success and failure alike, after the using blocks have ended.
                SQLConnectionManager.CloseConnectionReader(con, reader);
            }
            

        }

        /// <summary>
        /// Robi mo¿liwe wyszukiwanie historyczne uprawnie, w starym kodzie uprawnienia s¹ wyszukiwane tylko obecnie aktywne
        /// </summary>
        /// <param name="id">ID elementu ktorego poszukujemy</param>
        /// <returns>Element historyczny lub null jeœli nic nie zostalo znalezione</returns>
        public static Entitlement GetHistoricEntitlementById(int id)
        {
            try
            {
                using (GabinetDB.gabonetEntities entity = ContextManager.GetContext())
                {
                    GabinetDB.gabonetEntities gabEnt = entity;
                    // Matches by ID only, with no date filter and no AttachDocs call, so no
                    // document IDs are added; returns null when nothing matches.
                    return gabEnt.entitlements.Where(e => e.id == id).Select(e => new Entitlement
                    {
                        Code = e.code,
                        FromDate = e.from_date,
                        ID = e.id,
                        Info = e.info,
                        Name = e.name,
                        ToDate = e.to_date,
                        ReplacedByIDX = e.replaced_by_idx
                    }).FirstOrDefault();
                }
            }
            catch(Exception e)
            {
                SelteTix.SelteTix.LogError(e);
                return null;
            }
        }

        /// <summary>
        /// Czyœci referencje obiektów
        /// </summary>
        internal static void ClearData()
        {
            lock (_syncObject)
            {
                if (_entitlements != null)
                {
                    // The next GetAll or GetByID call reloads the cache from the database.
                    _entitlements = null;
                }
            }
        }

        public static Entitlement GetByCode(string code)
        {
            try
            {
                // Loads the full historic list on every call and compares lower-cased codes, so
                // "abc" matches "ABC"; when several rows share a code, the first in query order is
                // returned.
                return EntitlementsManager.GetAllWithHistoricData().Where(e => e.Code.ToLower() == code.ToLower()).FirstOrDefault();
            }
            catch (Exception e)
            {
                // A null code makes ToLower throw; that is logged here as NULL and then rethrown.
                SelteTix.SelteTix.LogError(e, string.Format("Exception in EntitlementsManager.GetByCode(), code: {0}", code ?? "NULL"));
                throw;
            }
        }
        #endregion
    }
}
