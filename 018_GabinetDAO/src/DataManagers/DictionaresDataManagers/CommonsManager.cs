/*
 * Loads dictionary rows for Commons from stored procedures and keeps them in one static list that
 * is filled lazily. The lookup methods call CacheData when the list is null and then filter it in
 * memory. GetAllByZipCode instead queries the database on every call and does not touch the list.
 * ClearData sets the list back to null, so the next lookup reloads it. Two internal overloads
 * ignore the list and query an entity context that the caller passes in, so the caller owns that
 * context's lifetime.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using GabinetDB;
using AlneLin.Data;
using GabinetDAO.UIObjects.Dictionaries;

namespace GabinetDAO.DataManagers.DictionaresDataManagers
{
    public class CommonsManager
    {
        /// <summary>
        /// Process-wide cache: null means it was never loaded or ClearData has run. Only CacheData
        /// assigns a list to it.
        /// </summary>
        private static List<Commons> _commonsList;

        /// <summary>
        /// Global cached source dictionary
        /// </summary>
        /// <returns>Gminy dictionary</returns>
        public static List<Commons> GetAll()
        {
            try
            {
                // CacheData rethrows on failure, and the catch below turns that into a null
                // result. The field stays null, so the next call tries to load again.
                if (_commonsList == null)
                {
                    CacheData();
                }

                return _commonsList;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in CountiesManager.GetAll()");
                // Callers must expect null here whenever loading the cache failed.
                return null;
            }
        }

        /// <summary>
        /// Runs a fresh query on every call and returns a new list, which is empty when no rows
        /// match. Errors are logged and rethrown rather than turned into null.
        /// </summary>
        public static List<Commons> GetAllByZipCode(string zipCode)
        {
            SqlConnection conn = null;
            SqlDataReader reader = null;
            try
            {
                conn = new SqlConnection(ContextManager.ConnectionString);
                conn.Open();
                using (SqlCommand cmd = new SqlCommand("usp_GetCommonsByZipCode", conn))
                {
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    // The current date with its time part removed is sent as a parameter, so the
                    // rows returned depend on the day the query runs.
                    cmd.Parameters.AddWithValue("date", DateTime.Now.Date);
                    cmd.Parameters.AddWithValue("zipCode", zipCode);
                    reader = cmd.ExecuteReader();

                    List<Commons> commonsList = new List<Commons>();
                    while (reader.Read())
                    {
                        Commons c = new Commons();
                        c.ID = reader.GetInt16Value("COMMONID");
                        c.Info = reader.GetStringValue("INFO");
                        c.Code = reader.GetStringValue("CODE");
                        c.Name = reader.GetStringValue("NAME");
                        c.CountyIDX = reader.GetInt16Value("COUNTYIDX");
                        // STATEID is read as an int and narrowed to byte. In an unchecked context
                        // only the low 8 bits survive, so 300 becomes 44.
                        c.StateIDX = (byte)reader.GetInt32Value("STATEID");
                        c.StateName = reader.GetStringValue("STATENAME");
                        c.CountyName = reader.GetStringValue("COUNTYNAME");

                        commonsList.Add(c);
                    }

                    return commonsList;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, string.Format("Exception in CountiesManager.GetAllByZipCode(), zip code: {0}", zipCode));
                throw;
            }
            finally
            {
                // Runs after both the return and the rethrow, so the reader and connection are
                // released on every path.
                SQLConnectionManager.CloseConnectionReader(conn, reader);
            }
        }

        /// <summary>
        /// Rows are collected in a local list and stored in the field only after the reader is
        /// exhausted. Other callers therefore never see a half-filled cache, and a failure part-way
        /// through leaves the previous list in place.
        /// </summary>
        public static void CacheData()
        {
            SqlConnection conn = null;
            SqlDataReader reader = null;
            try
            {
                conn = new SqlConnection(ContextManager.ConnectionString);
                conn.Open();
                using (SqlCommand cmd = new SqlCommand("usp_GetCommons", conn))
                {
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("date", DateTime.Now.Date);
                    reader = cmd.ExecuteReader();
                    List<Commons> commonsList = new List<Commons>();
                    while (reader.Read())
                    {
                        Commons c = new Commons();
                        c.ID = reader.GetInt16Value("COMMONID");
                        c.Info = reader.GetStringValue("INFO");
                        c.Code = reader.GetStringValue("CODE");
                        c.Name = reader.GetStringValue("NAME");
                        c.CountyIDX = reader.GetInt16Value("COUNTYIDX");
                        c.StateIDX = (byte)reader.GetInt32Value("STATEID");
                        c.StateName = reader.GetStringValue("STATENAME");
                        c.CountyName = reader.GetStringValue("COUNTYNAME");

                        commonsList.Add(c);
                    }

                    _commonsList = commonsList;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Exception in CountiesManager.CacheData()");
                throw;
            }
            finally
            {
                SQLConnectionManager.CloseConnectionReader(conn, reader);
            }
        }

        /// <summary>
        /// After this, the next lookup that checks for null reloads the list from the database.
        /// </summary>
        internal static void ClearData()
        {
            if (_commonsList != null)
            {
                _commonsList = null;
            }
        }

        internal static Commons GetByID(int id)
        {
            try
            {
                // Zero and negative IDs return null at once, without loading the cache.
                if (id <= 0)
                {
                    return null;
                }

                if (_commonsList == null)
                {
                    CacheData();
                }
                // Returns the first match in cache order, or null when there is none.
                return _commonsList.Where(c => c.ID == id).FirstOrDefault();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, string.Format("Error in CommonsManager.GetByID, searcher id = {0}", id));
                return null;
            }
        }

        /// <summary>
        /// Queries the caller's context directly. First throws when no row matches, and that is
        /// caught and returned as null, so a missing row and a failed query look the same to the
        /// caller.
        /// </summary>
        internal static commons GetByID(int id, gabonetEntities entity)
        {
            try
            {
                return entity.commons.Where(c => c.id == id).First();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, string.Format("Error in CommonsManager.GetByID, searcher id = {0}", id));
                return null;
            }
        }

        public static Commons GetByName(string p)
        {
            try
            {
                // Upper-casing happens before the empty check. A null argument therefore throws,
                // is logged, and returns null; an empty string returns null without loading the
                // cache.
                p = p.ToUpper();
                if (string.IsNullOrEmpty(p))
                {
                    return null;
                }

                if (_commonsList == null)
                {
                    CacheData();
                }

                // Both sides are upper-cased with the current culture, so the match ignores case.
                // When several names match, the first in cache order is returned.
                if(_commonsList.Where(s => s.Name.ToUpper() == p).Count() == 0)
                {
                    return null;
                }
                else
                {
                    return _commonsList.Where(s => s.Name.ToUpper() == p).First();
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, string.Format("Error in CommonsManager.GetByName, searcher id = {0}", p));
                return null;
            }
        }

        public static List<Commons> GetByCounty(short countyIDX)
        {
            try
            {
                // GetAll returns null when loading fails. Where then throws, and that exception is
                // logged and rethrown here, unlike the null that GetAll returns.
                return GetAll().Where(s => s.CountyIDX == countyIDX).ToList();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Exception in CommonsManager.GetByCounty()");
                throw;
            }
        }

        /// <summary>
        /// Matches the code column exactly. FirstOrDefault gives null when no row matches.
        /// </summary>
        internal static commons GetByTeryt(string teryt, gabonetEntities entity)
        {
            try
            {
                return entity.commons.Where(c => c.code == teryt).FirstOrDefault();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, string.Format("Error in CommonsManager.GetByTeryt, searcher id = {0}", teryt));
                return null;
            }
        }

        public static List<Commons> GetByState(byte stateIDX)
        {
            try
            {
                // Fails the same way as GetByCounty when the cache cannot be loaded.
                return GetAll().Where(c => c.StateIDX == stateIDX).ToList();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Exception in CommonsManager.GetByState()");
                throw;
            }
        }

        /// <summary>
        /// A null source gives a new empty list. With no filters, the source list itself is
        /// returned rather than a copy. The county filter wins when both are set: with state 2 and
        /// county 15, only rows of county 15 come back and the state is ignored.
        /// </summary>
        public static List<Commons> GetAllByStateCounty(States stateFilter, County countyFilter, List<Commons> source)
        {
            if (source == null)
            {
                return new List<Commons>();
            }
            
            if (stateFilter == null && countyFilter == null)
            {
                return source;
            }

            if(countyFilter != null)
            {
                return source.Where(c => c.CountyIDX == countyFilter.CountyID).ToList();
            }
            else
            {
                return source.Where(c => c.StateIDX == stateFilter.StateID).ToList();
            }
        }

        public static List<Commons> GetAllByStateCounty(States stateFilter, County countyFilter)
        {
            try
            {
                if (_commonsList == null)
                {
                    CacheData();
                }
                
                // Passes the live cache list. With no filters, the caller therefore receives the
                // shared cached list itself.
                return GetAllByStateCounty(stateFilter, countyFilter, _commonsList);
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in Commons.GetAllByStateCounty()");
                // Null here means the cache could not be loaded, not that no rows matched.
                return null;
            }
        }
    }
}
