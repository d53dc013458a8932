/*
 * Caches the list of states returned by a stored procedure and answers lookups by id or name from
 * it. GetAll, GetByID and GetByName load the cache on first use through CacheData, and ClearData
 * drops it so the next lookup reloads. CacheData logs and rethrows; GetAll and GetByName turn that
 * into null, while GetByID lets it reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using AlneLin.Data;
using GabinetDAO.UIObjects.Dictionaries;
using SelteTix;
using GabinetDB;

namespace GabinetDAO.DictionaresDataManagers
{
    public class StatesManager
    {
        #region private fields

        private static List<States> _statesList;

        #endregion

        /// <summary>
        /// Method returns complete list of states
        /// </summary>
        /// <returns>List of States objects</returns>
        public static List<States> GetAll()
        {
            try
            {
                if (_statesList == null)
                {
                    CacheData();
                }
                return _statesList;
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in StatesManager.GetAll()");
                return null;
            }
        }
         
        public static void CacheData()
        {
            SqlConnection connection = null;
            SqlDataReader reader = null;
            
            try
            {
                connection = new SqlConnection(ContextManager.ConnectionString);
                connection.Open();
                using (SqlCommand query = new SqlCommand("usp_GetStates", connection))
                {                    
                    query.CommandType = System.Data.CommandType.StoredProcedure;
                    // Only the date part of the current local time is passed, so every load on the
                    // same day sends the same value.
                    query.Parameters.AddWithValue("date", DateTime.Now.Date);
                    
                    reader = query.ExecuteReader();
                    List<States> states = new List<States>();
                    States state;
                    while (reader.Read())
                    {
                        state = new States();
                        // The column is read as an int and narrowed to byte; in the default
                        // unchecked context an id above 255 wraps, so 256 becomes 0.
                        state.StateID = (byte)reader.GetInt32Value("STATEID");
                        state.Info = reader.GetStringValue("INFO");
                        state.Code = reader.GetStringValue("CODE");
                        state.Name = reader.GetStringValue("NAME");

                        states.Add(state);
                    }
                    // The cache is assigned only after every row is read, so a failure mid-read
                    // leaves the previous value in place.
                    _statesList = states;
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Exception in StatesManager.CacheData()");
                throw;
            }
            finally
            {
                // Runs on success and failure alike, so the connection and reader are closed even
                // when the exception is rethrown.
                SQLConnectionManager.CloseConnectionReader(connection, reader);
            }
        }

        public static void ClearData()
        {
            if (_statesList != null)
            {
                _statesList = null;
            }
        }


        internal static states GetByID(int p, gabonetEntities entity)
        {
            // Reads the caller's context, not the cache; First throws InvalidOperationException
            // for an unknown id and nothing here catches it.
            return entity.states.Where(s => s.state_id == p).First();
        }

        public static States GetByID(int p)
        {
            if(p <= 0)
            {
                return null;
            }

            if (_statesList == null)
            {
                CacheData();
            }
            // FirstOrDefault gives null for an unknown id instead of throwing.
            return _statesList.Where(s => s.StateID == p).FirstOrDefault();

        }

        public static States GetByName(string p)
        {
            try
            {
                // A null name throws here, before the empty check, and the catch returns null;
                // uppercasing both sides makes the match case-insensitive, so "abc" finds "Abc".
                p = p.ToUpper();
                if (string.IsNullOrEmpty(p))
                {
                    return null;
                }

                if (_statesList == null)
                {
                    CacheData();
                }

                if (_statesList.Where(s => s.Name.ToUpper() == p).Count() == 0)
                {
                    return null;
                }

                return _statesList.Where(s => s.Name.ToUpper() == p).First();
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, string.Format("Error in DictionaresDataManagers.GetByName, searcher id = {0}", p));
                return null;
            }
        }
    }
}
