/*
 * Serves declaration charge categories from a static cache filled once, on demand, by running a
 * stored procedure for today's date. GetAll, GetByCode and the cached GetByID call CacheData only
 * while the cache is null and then search the in-memory list. ClearData resets the cache so the
 * next call reloads it. GetAllCategoriesByDate can also be called on its own for any date and
 * always queries the database, while the internal GetByID overload reads the entity straight from
 * a caller-supplied context.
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

namespace GabinetDAO.DataManagers.DictionaresDataManagers
{
    public class DeclarationChargeCategoryManager
    {
        /// <summary>
        /// Holds the result of the first successful load. Because that load is tied to the date at
        /// load time, the cache keeps that day's categories until ClearData is called.
        /// </summary>
        private static List<DeclarationChargeCategory> _chCategories;

        public static List<DeclarationChargeCategory> GetAll()
        {
            if (_chCategories == null)
            {
                CacheData();
            }
            return _chCategories;
        }

        /// <summary>
        /// Opens a fresh connection, runs usp_GetDeclChargeCategories with the date parameter, and
        /// maps each row by column name into a new category, keeping the procedure's row order.
        /// Errors are logged and rethrown, unlike in the lookup methods, which return null instead.
        /// </summary>
        public static List<DeclarationChargeCategory> GetAllCategoriesByDate(DateTime date)
        {
            SqlConnection conn = null;
            SqlDataReader reader = null;
            try
            {
                List<DeclarationChargeCategory> categories = new List<DeclarationChargeCategory>();
                conn = new SqlConnection(ContextManager.ConnectionString);
                using (SqlCommand comm = new SqlCommand("usp_GetDeclChargeCategories", conn))
                {
                    conn.Open();
                    comm.CommandType = CommandType.StoredProcedure;
                    comm.Parameters.AddWithValue("date", date);
                    reader = comm.ExecuteReader();
                    while (reader.Read())
                    {
                        DeclarationChargeCategory category = new DeclarationChargeCategory();
                        category.Code = reader.GetStringValue("CODE");
                        category.DeclartionChargeCategoryID = reader.GetInt16Value("ID");
                        category.Info = reader.GetStringValue("INFO");
                        category.Name = reader.GetStringValue("NAME");
                        categories.Add(category);
                    }
                    return categories;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, String.Format("Error in DeclarationTypesManager.GetAllByDate()"));
                throw;
            }
            finally
            {
                // Runs on success and on failure, closing the reader and the connection after the
                // list has been returned or the exception rethrown.
                SQLConnectionManager.CloseConnectionReader(conn, reader);
            }
        }

        /// <summary>
        /// Loads only while the cache is empty. A failed load is logged and leaves the cache null,
        /// so later lookups treat it as unloaded and try again.
        /// </summary>
        public static void CacheData()
        {
            try
            {
                if (_chCategories == null)
                {
                    _chCategories = GetAllCategoriesByDate(DateTime.Now.Date);
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in DeclarationChargeCategoryManager.CacheData()");
            }
        }

        internal static declaration_charge_category GetByID(int p, gabonetEntities entity)
        {
            // First throws when no row matches, and nothing here catches it.
            return entity.declaration_charge_category.Where(d => d.declaration_charge_category_id == p).First();
        }


        public static DeclarationChargeCategory GetByCode(string p)
        {
            try
            {
                // A null or empty code returns null before the cache or the log is touched.
                if (String.IsNullOrEmpty(p))
                {
                    return null;
                }
                if (_chCategories == null)
                {
                    CacheData();
                }
                // Matches Code exactly and case-sensitively. If several categories share a code,
                // the first in procedure order wins; if none matches, First throws and the catch
                // turns that into a logged null.
                return (from c in _chCategories where c.Code == p select c).First();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, string.Format("Error in DeclarationChargeCategoryManager.GetByCode(), id = {0}", p));
                return null;
            }
        }

        public static DeclarationChargeCategory GetByID(int p)
        {
            try
            {
                if (_chCategories == null)
                {
                    CacheData();
                }
                // As in GetByCode, a missing id or a cache still unloaded ends as a logged null
                // rather than an exception.
                return (from c in _chCategories where c.DeclartionChargeCategoryID == p select c).First();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, string.Format("Error in DeclarationChargeCategoryManager.GetByID(), id = {0}", p));
                return null;
            }
        }


        public static void ClearData()
        {
            if (_chCategories != null)
            {
                _chCategories = null;
            }
        }

    }
}
