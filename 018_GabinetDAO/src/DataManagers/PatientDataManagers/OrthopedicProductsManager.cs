/*
 * Loads orthopedic products and other items once from two stored procedures into one static list,
 * then serves views of it. Every public getter calls CacheData when the list is null, and
 * CacheData fills it from GetAllForCache. Later calls reuse the same list until ClearData sets it
 * back to null. Items from the first procedure are split into repair and non-repair by their code,
 * while items from the second are flagged IsOtherStuff. Each public method logs any exception and
 * returns null instead of throwing.
 */
using GabinetDAO.UIObjects.Dictionaries;
using AlneLin.Data;
using SelteTix;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace GabinetDAO.DataManagers.PatientDataManagers
{
    public class OrthopedicProductsManager
    {
        /// <summary>
        /// Shared by every caller. Null means not loaded yet or cleared. It also stays null after a
        /// failed load, so the next getter call queries the database again.
        /// </summary>
        private static List<OrthopedicProduct> _cachedProducts;

        private static void CacheData()
        {
            try
            {
                if (_cachedProducts == null)
                {
                    // GetAllForCache returns null on any error, so a failed load leaves the cache
                    // null rather than partly filled.
                    _cachedProducts = GetAllForCache();
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in OrthopedicProductsManager.CacheData");
            }
        }

        private static List<OrthopedicProduct> GetAllForCache()
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(ContextManager.ConnectionString))
                {
                    connection.Open();
                    List<OrthopedicProduct> res = new List<OrthopedicProduct>();
                    using (SqlCommand command = connection.CreateCommand())
                    {
                        command.CommandText =
@"usp_getOrthopedicProducts";
                        // Both procedures receive today's date with the time cut to midnight. The
                        // result is cached, so that date stays fixed from the first load until
                        // ClearData runs.
                        command.Parameters.AddWithValue("date", DateTime.Now.Date);
                        command.CommandType = System.Data.CommandType.StoredProcedure;

                        using (var reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                OrthopedicProduct orto = new OrthopedicProduct();
                                orto.Code = reader.GetStringValue("ocode");
                                orto.Id = reader.GetInt32Value("oid");
                                orto.Name = reader.GetStringValue("oname");
                                orto.IsOtherStuff = false;
                                // A code whose last character is N, such as "X1N", marks a repair
                                // item, while "X1" does not; the comparison is case-sensitive.
                                if (orto.Code.EndsWith("N"))
                                {
                                    orto.IsRepair = true;
                                }
                                else
                                {
                                    orto.IsRepair = false;
                                }

                                res.Add(orto);
                            }
                        }


                        //загрузка продуктов НЕ бандажей
                        command.CommandText =
@"usp_getOtherStuff";
                        // The same command is reused, so the date parameter from the first query
                        // is removed before it is added again; otherwise a second parameter of the
                        // same name would be added.
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("date", DateTime.Now.Date);
                        command.CommandType = System.Data.CommandType.StoredProcedure;

                        using (var readerOthers = command.ExecuteReader())
                        {
                            while (readerOthers.Read())
                            {
                                OrthopedicProduct orto = new OrthopedicProduct();
                                orto.Code = readerOthers.GetStringValue("ocode");
                                orto.Id = readerOthers.GetInt32Value("oid");
                                orto.Name = readerOthers.GetStringValue("oname");
                                orto.IsOtherStuff = true;
                                orto.IsRepair = false;
                                res.Add(orto);
                            }
                        }

                        return res;

                    }
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in OrthopedicProductsManager.GetAll");
                return null;
            }
        }

        /// <summary>
        /// Keeps products whose name or code contains filter, ignoring case, and whose two flags
        /// equal isOther and isRepair exactly. An empty filter matches every name, so only the
        /// flags decide: for example, ("", false, true) gives all repair items from the first
        /// procedure. A null filter or a failed load throws inside the query, and the catch returns
        /// null.
        /// </summary>
        public static List<OrthopedicProduct> GetAllFiltered(string filter,bool isOther, bool isRepair)
        {
            try
            {
                return GetAll()
                    .Where(c => c.Name.ToLower().Contains(filter.ToLower()) ||
                                    c.Code.ToLower().Contains(filter.ToLower()))
                    .Where(c => c.IsOtherStuff == isOther && c.IsRepair == isRepair)
                    .ToList();
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in OrthopedicProductsManager.GetAllFiltered");
                return null;
            }
        }

        public static List<OrthopedicProduct> GetAllOtherStuff()
        {
            try
            {
                if (_cachedProducts == null)
                {
                    CacheData();
                }

                // If loading failed, _cachedProducts is still null here, so Where throws and the
                // catch turns that into a null result; the two getters below behave the same way.
                return _cachedProducts.Where(c => c.IsOtherStuff).ToList();
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in OrthopedicProductsManager.GetAllOtherStuff");
                return null;
            }
        }

        public static List<OrthopedicProduct> GetOrtoWithoutRepair()
        {
            try
            {
                if (_cachedProducts == null)
                {
                    CacheData();
                }

                // Gives the same set as GetAllFiltered with an empty filter and both flags false,
                // without the text matching.
                return _cachedProducts.Where(c => c.IsOtherStuff == false && c.IsRepair == false ).ToList();
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in OrthopedicProductsManager.GetAllOrto");
                return null;
            }
        }

        public static List<OrthopedicProduct> GetAllOrtoRepair()
        {
            try
            {
                if (_cachedProducts == null)
                {
                    CacheData();
                }

                return _cachedProducts.Where(c => c.IsOtherStuff == false && c.IsRepair == true).ToList();
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in OrthopedicProductsManager.GetAllOrtoRepair");
                return null;
            }
        }

        public static List<OrthopedicProduct> GetAll()
        {
            try
            {
                if (_cachedProducts == null)
                {
                    CacheData();
                }

                // Returns the cached list itself, not a copy, so any change a caller makes to it
                // is seen by every later caller until ClearData runs. The other getters build new
                // lists with ToList.
                return _cachedProducts;
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in OrthopedicProductsManager.GetAll");
                return null;
            }
        }

        /// <summary>
        /// After this, the next getter call reloads both procedures, and the date sent to them is
        /// taken again.
        /// </summary>
        internal static void ClearData()
        {
            if (_cachedProducts != null)
            {
                _cachedProducts = null;
            }
        }
    }
}
