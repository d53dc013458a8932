/*
 * Keeps a lazily loaded, in-memory list of SSN types read through a stored procedure, and answers
 * lookups by id or code from it. CacheData fills the list on first demand and ClearCachedData
 * empties it so that the next lookup reloads. Lookup failures, including no match, are logged and
 * returned as null. The internal overloads query the entity context directly and bypass the cache.
 */
namespace GabinetDAO.PatientDataManagers
{
    using GabinetDAO.UIObjects.Dictionaries;
    using GabinetDB;
    using SelteTix;
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Linq;
    using AlneLin.Data;

    public static class SsnTypeManager
    {
        /// <summary>
        /// Null means not loaded; GetAllSSnTypes, GetByID and GetByCode each check this and call
        /// CacheData first.
        /// </summary>
        private static List<SsnType> _ssnTypes;

        public static List<SsnType> GetAllSSnTypes()
        {
            try
            {
                if (_ssnTypes == null)
                    CacheData();
                // Returns the cached list itself, so all callers share one instance until the
                // cache is cleared.
                return _ssnTypes;
            }
            catch (Exception ex)
            {
                // CacheData logs and rethrows, so a failed load ends here and the caller gets
                // null.
                SelteTix.LogError(ex, "Error in SsnTypeManager.GetAllSSnTypes()");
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
                using (SqlCommand cmd = new SqlCommand("usp_GetSsnTypes", conn))
                {
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("date", DateTime.Now.Date);
                    reader = cmd.ExecuteReader();
                    List<SsnType> res = new List<SsnType>();
                    SsnType d;
                    while (reader.Read())
                    {
                        d = new SsnType();
                        d.SsnTypeID = reader.GetInt16Value("SSNTYPEID");
                        d.Info = reader.GetStringValue("INFO");
                        d.Code = reader.GetStringValue("CODE");
                        d.Name = reader.GetStringValue("NAME");
                        res.Add(d);
                    }
                    // The field is assigned only after every row is read, so a failure mid-read
                    // leaves the previous value in place; entries end up in ascending id order.
                    _ssnTypes = res.OrderBy(p => p.SsnTypeID).ToList();
                }
            }
            catch (Exception ex)
            {
                SelteTix.LogError(ex, "Exception in CountiesManager.CacheData()");
                throw;
            }
            finally
            {
                // Runs on success and failure alike; conn or reader can still be null here if
                // opening or executing failed.
                SQLConnectionManager.CloseConnectionReader(conn, reader);
            }
        }

        internal static ssn_type GetByID(short id, gabonetEntities entity)
        {
            try
            {
                // First throws when no row has this id; the catch turns that into a logged null.
                return entity.ssn_type.Where(s => s.ssn_type_id == id).First();
            }
            catch (Exception ex)
            {
                SelteTix.LogError(ex, String.Format("Error in SsnTypeManager.GetByID(), id={0}", id));
                return null;
            }
        }

        public static SsnType GetByID(short id)
        {
            try
            {
                if (_ssnTypes == null)
                    CacheData();
                return _ssnTypes.Where(s => s.SsnTypeID == id).First();
            }
            catch (Exception ex)
            {
                SelteTix.LogError(ex, String.Format("Error in SsnTypeManager.GetByID(), id={0}", id));
                return null;
            }
        }

        public static SsnType GetByCode(String code)
        {
            try
            {
                if (_ssnTypes == null)
                    CacheData();
                // String equality is ordinal and case-sensitive; a null code matches only entries
                // whose Code is null, and no match yields null.
                return _ssnTypes.Where(s => s.Code == code).First();
            }
            catch (Exception ex)
            {
                SelteTix.LogError(ex, String.Format("Error in SsnTypeManager.GetByID(), id={0}", code));
                return null;
            }
        }

        public static void ClearCachedData()
        {
            if (_ssnTypes != null)
            {
                _ssnTypes = null;
            }
        }

        internal static ssn_type GetByIDFromMPSystem(short id, gabonetEntities entity)
        {
            if(id<0)
                return null;
            // Incoming ids are one lower than ssn_type_id: 0 looks up 1 and 4 looks up 5, while
            // any negative id returns null without a query.
            return GetByID((short)(id + 1), entity);
        }
    }
}
