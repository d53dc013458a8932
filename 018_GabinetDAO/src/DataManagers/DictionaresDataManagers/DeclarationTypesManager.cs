/*
 * Manages declaration types, cached statically after the first call that needs them and loaded
 * from usp_GetDeclarationTypes for the current date. The public lookups GetAll, GetByCode and
 * GetByID go through CacheData and then query the in-memory list, turning failures into a logged
 * null. GetDeclarationTypeFromMPSystem translates an outside numeric code into one of these cached
 * types by way of GetByID. The internal GetByID overload reads the entity from a caller-supplied
 * context, and ClearData discards the cache so the next lookup reloads it.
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
    public class DeclarationTypesManager
    {
        /// <summary>
        /// Each cached DeclarationType carries its staff type as well as code, name and info; null
        /// means the list is not loaded.
        /// </summary>
        private static List<DeclarationType> _list;

        /// <summary>
        /// Returns null rather than an empty list when loading failed, because CacheData logs the
        /// error and leaves the field null.
        /// </summary>
        public static List<DeclarationType> GetAll()
        {
            try
            {
                if (_list == null)
                {
                    CacheData();
                }
                return _list;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in DeclarationTypesManager.GetAll()");
                return null;
            }
        }

        public static DeclarationType GetByCode(string id)
        {
            try
            {
                // A blank code returns null without loading or logging anything.
                if (String.IsNullOrEmpty(id))
                {
                    return null;
                }
                if (_list == null)
                {
                    CacheData();
                }
                return (from d in _list where d.Code == id select d).First();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in DeclarationTypesManager.GetAll()");
                return null;
            }
        }

        public static DeclarationType GetByID(int id)
        {
            try
            {
                // An id of zero or below returns null before the cache is consulted, so it never
                // triggers a load.
                if (id <= 0)
                {
                    return null;
                }
                if (_list == null)
                {
                    CacheData();
                }
                // If the id is absent from the list, First throws; the exception is logged and
                // null is returned.
                return (from d in _list where d.DeclarationTypeID==id select d).First();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in DeclarationTypesManager.GetAll()");
                return null;
            }
        }

        /// <summary>
        /// A missing row here is caught, logged and returned as null instead of being thrown.
        /// </summary>
        internal static declarationtypes GetByID(int id, gabonetEntities entity)
        {
            try
            {
                return entity.declarationtypes.Where(d => d.declarationtype_id == id).First();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in DeclarationTypesManager.GetAll()");
                return null;
            }
        }


        /// <summary>
        /// Loads only while the field is null; exceptions from GetAllByDate are logged here and not
        /// rethrown.
        /// </summary>
        public static void CacheData()
        {
            try
            {
                if (_list == null)
                {
                    _list = GetAllByDate(DateTime.Now.Date);
                    
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in DeclarationTypesManager.CacheData()");
            }
        }

        /// <summary>
        /// Always queries the database. Rows are mapped by column name in procedure order, with ID
        /// read as a 32-bit value and STAFFTYPE as a 16-bit value.
        /// </summary>
        public static List<DeclarationType> GetAllByDate(DateTime date)
        {
            SqlConnection conn = null;
            SqlDataReader reader = null;
            try
            {
                
                List<DeclarationType> declarations = new List<DeclarationType>();
                conn = new SqlConnection(ContextManager.ConnectionString);
                using (SqlCommand comm = new SqlCommand("usp_GetDeclarationTypes", conn))
                {
                    conn.Open();
                    comm.CommandType = CommandType.StoredProcedure;
                    comm.Parameters.AddWithValue("date",date);
                    reader = comm.ExecuteReader();
                    while (reader.Read())
                    {
                        DeclarationType d = new DeclarationType();
                        d.Code = reader.GetStringValue("CODE");
                        d.DeclarationTypeID = reader.GetInt32Value("ID");
                        d.Info = reader.GetStringValue("INFO");
                        d.Name = reader.GetStringValue("NAME");
                        d.StaffTypeIDx = reader.GetInt16Value("STAFFTYPE");
                        declarations.Add(d);
                    }
                    
                }
                // Returned after the using block disposes the command, and the finally block still
                // closes the reader and the connection.
                return declarations;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, String.Format("Error in DeclarationTypesManager.GetAllByDate()"));
                throw;
            }
            finally
            {
                SQLConnectionManager.CloseConnectionReader(conn, reader);
            }
        }

        public static void ClearData()
        {
            if (_list != null)
            {
                _list = null;
            }
        }

        /// <summary>
        /// Maps input codes 1 to 6 onto declaration type ids, with some codes sharing a target: 1
        /// and 5 give id 1, 2 and 4 give id 2, 3 gives id 3, and 6 gives id 4. Any other value
        /// returns null without touching the cache, and a mapped id missing from the cache also
        /// yields null through GetByID.
        /// </summary>
        public static GabinetDAO.UIObjects.Dictionaries.DeclarationType GetDeclarationTypeFromMPSystem(int p)
        {
            switch (p)
            {
                case 1:
                    return GetByID(1);
                case 2:
                    return GetByID(2);
                case 3:
                    return GetByID(3);
                case 4:
                    return GetByID(2);
                case 5:
                    return GetByID(1);
                case 6:
                    return GetByID(4);
                default:
                    return null;
            }
        }
    }
}
