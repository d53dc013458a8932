/*
 * Caches the counties returned by the usp_GetCounties stored procedure for the current date and
 * serves lookups by ID, by name and by state from that list. Each public lookup fills the cache on
 * first use through CacheData, and ClearData empties it so the next call reloads. The GetByID
 * overload that takes a context reads the counties entity directly instead of the cache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDB;
using System.Data.SqlClient;
using AlneLin.Data;

namespace GabinetDAO.DictionaresDataManagers
{
    public class CountiesManager
    {
        /// <summary>
        /// Null until first loaded or after ClearData.
        /// </summary>
        private static List<County> _countiesList;

        public static System.Collections.Generic.List<GabinetDAO.UIObjects.Dictionaries.County> GetAll()
        {
            try
            {
                if (_countiesList == null)
                    CacheData();

                return _countiesList;
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in CountiesManager.GetAll()");
                // Failures, including a failed load in CacheData, are logged and reported as null
                // rather than thrown.
                return null;
            }
        }

        public static void CacheData()
        {
            SqlConnection conn = null;
            SqlDataReader reader = null;
            try
            {
                conn = new SqlConnection(ContextManager.ConnectionString);
                conn.Open();
                using (SqlCommand comm = new SqlCommand("usp_GetCounties", conn))
                {
                    comm.CommandType = System.Data.CommandType.StoredProcedure;
                    // The procedure receives today's date without its time part, so the cache
                    // reflects the day it was loaded.
                    comm.Parameters.AddWithValue("date", DateTime.Now.Date);

                    reader = comm.ExecuteReader();
                    
                    // Rows go into a local list that replaces the cache only after every row is
                    // read, so a failure mid-read keeps the old cache.
                    List<County> countiesList = new List<County>();
                    
                    while (reader.Read())
                    {
                        County item = new County()
                        {
                            CountyID = reader.GetInt16Value("COUNTYID"),
                            Info = reader.GetStringValue("INFO"),
                            Code = reader.GetStringValue("CODE"),
                            Name = reader.GetStringValue("NAME"),
                            StateIdx = reader.GetNullableByteValue("STATEIDX")
                        };

                        countiesList.Add(item);
                    }

                    _countiesList = countiesList;
                }

            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Exception in CountiesManager.CacheData()");
                // Unlike the lookups, this rethrows; the finally block still closes the reader and
                // connection.
                throw;
            }
            finally
            {
                SQLConnectionManager.CloseConnectionReader(conn, reader);
            }
        }

        internal static void ClearData()
        {
            if (_countiesList != null)
            {
                _countiesList = null;
            }
        }

        internal static counties GetByID(int p, gabonetEntities entity)
        {
            try
            {
                // First throws when nothing matches; the catch logs that and turns it into null.
                return entity.counties.Where(c => c.county_id == p).First();
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, string.Format("Error in CountiesManager.GetByID, searcher id = {0}", p));
                return null;
            }
        }

        public static UIObjects.Dictionaries.County GetByID(int p)
        {
            try
            {
                // Non-positive IDs return null without loading the cache.
                if (p <= 0) return null;

                if (_countiesList == null)
                    CacheData();

                return _countiesList.Where(c => c.CountyID == p).FirstOrDefault();
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, string.Format("Error in CountiesManager.GetByID, searcher id = {0}", p));
                return null;
            }
        }

        public static County GetByName(string p)
        {
            // Upper-casing both sides makes the match case-insensitive; null or empty names return
            // null. Unlike the other lookups, a load failure here is not caught.
            p = p == null ? null : p.ToUpper();

            if (string.IsNullOrEmpty(p)) return null;
            
            if (_countiesList == null)
                CacheData();

            return _countiesList.Where(c => c.Name.ToUpper() == p).FirstOrDefault();
        }

        public static List<County> GetAllByState(byte stateID)
        {
            try
            {
                // A byte cannot be negative, so this is stateID 0, which applies no state filter
                // and returns every county.
                if (stateID <= 0)
                    return GetAll();

                // Counties with no StateIdx are left out; for stateID 3 only counties whose
                // StateIdx is 3 are returned, in a new list.
                return GetAll().Where(c => c.StateIdx == stateID && c.StateIdx != null).ToList();
            }
            catch(Exception e)
            {
                SelteTix.SelteTix.LogError(e, string.Format("Error in CountiesManager.GetAllByState, searcher id = {0}", stateID));
                return null;
            }
        }
    }
}
