/*
 * Provides declaration school kinds from a static list that is loaded lazily through the
 * usp_GetDeclSchoolKind stored procedure for the current date and sorted by code. Lookups by id or
 * by code fill the list through CacheData when it is null and then search it in memory, and
 * ClearData drops it to force a reload. GetAllByDate reads directly from the database for any
 * date. The internal GetByID overload fetches the entity from a context the caller owns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GabinetDB;
using System.Data;
using GabinetDAO.UIObjects;
using System.Data.SqlClient;
using AlneLin.Data;
using GabinetDAO.UIObjects.Dictionaries;
using AlneLin;
using System.Data.Objects.DataClasses;
using System.Data.Common;

namespace GabinetDAO.DataManagers.DictionaresDataManagers
{
    public class DeclarationSchoolKindManager
    {
        /// <summary>
        /// Null until the first successful load, and reset to null by ClearData.
        /// </summary>
        private static List<DeclarationSchoolKind> _schoolKinds;

        public static List<DeclarationSchoolKind> GetAll()
        {
            if (_schoolKinds == null)
            {
                CacheData();
            }
            return _schoolKinds;
        }

        /// <summary>
        /// Skips the query when the list is already loaded, so a cache filled on one day keeps that
        /// day's result until it is cleared. Failures are only logged.
        /// </summary>
        public static void CacheData()
        {
            try
            {
                if (_schoolKinds == null)
                {
                    _schoolKinds = GetAllByDate(DateTime.Now.Date);
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in DeclarationSchoolKindManager.CacheData()");
            }
        }


        /// <summary>
        /// The connection is opened before the command is created, and the finally block closes it
        /// either way.
        /// </summary>
        public static List<DeclarationSchoolKind> GetAllByDate(DateTime date)
        {
            SqlConnection conn = null;
            SqlDataReader reader = null;
            try
            {
                conn = new SqlConnection(ContextManager.ConnectionString);
                conn.Open();
                using (SqlCommand comm = new SqlCommand("usp_GetDeclSchoolKind", conn))
                {
                    comm.CommandType = CommandType.StoredProcedure;
                    comm.Parameters.AddWithValue("date", date);
                    reader = comm.ExecuteReader();
                    List<DeclarationSchoolKind> kinds = new List<DeclarationSchoolKind>(); 
                    while (reader.Read())
                    {
                        DeclarationSchoolKind kind = new DeclarationSchoolKind();
                        kind.DeclarationSchoolKindID = reader.GetInt16Value("ID");
                        kind.Info = reader.GetStringValue("INFO");
                        kind.Code = reader.GetStringValue("CODE");
                        kind.Name = reader.GetStringValue("NAME");
                        kinds.Add(kind);
                    }
                    // Sorting happens in memory after all rows are read, so callers get the kinds
                    // ordered by Code whatever order the procedure returns; for codes B, A, C the
                    // result is A, B, C.
                    return kinds.OrderBy(s => s.Code).ToList();
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Exception in DeclarationSchoolKindManager.GetAllByDate()");
                throw;
            }
            finally
            {
                // Receives whatever was created, so the reader may still be null here if Open or
                // ExecuteReader failed.
                SQLConnectionManager.CloseConnectionReader(conn, reader);
            }
        }

        public static void ClearData()
        {
            if (_schoolKinds != null)
            {
                _schoolKinds = null;
            }
        }

        internal static declaration_school_kind GetByID(int p, gabonetEntities entity)
        {
            // Uses the caller's context, so the returned entity belongs to that context; if no row
            // matches, First throws.
            return entity.declaration_school_kind.Where(d => d.declaration_school_kind_id == p).First();
        }

        public static DeclarationSchoolKind GetByID(int p)
        {
            try
            {
                if (_schoolKinds == null)
                {
                    CacheData();
                }
                // An id not in the cache, or a cache still null after a failed load, throws inside
                // the try and comes back as a logged null.
                return (from s in _schoolKinds where s.DeclarationSchoolKindID == p select s).First();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, string.Format("Error in DeclarationSchoolKindManager.GetByID(), id={0}", p));
                return null;
            }
        }


        public static DeclarationSchoolKind GetByCode(string p)  
        {
            try
            {
                // Null or empty input returns null at once, without loading the cache.
                if (String.IsNullOrEmpty(p))
                {
                    return null;
                }
                if (_schoolKinds == null)
                {
                    CacheData();
                }
                return (from s in _schoolKinds where s.Code == p select s).First();
            }
            catch (Exception ex)
            {
                
                SelteTix.SelteTix.LogError(ex, string.Format("Error in DeclarationSchoolKindManager.GetByCode(), id={0}", p));
                return null;
            }
        }
    }
}
