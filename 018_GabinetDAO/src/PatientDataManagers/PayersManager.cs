/*
 * Keeps a static, lazily filled list of Payer objects loaded through the usp_GetPayers stored
 * procedure, and answers lookups by code, code prefix, name or id from that list. CacheData fills
 * the list only while it is null, and ClearData empties it so the next lookup reloads. Most
 * lookups catch exceptions and return null, so a failed load and a missing match both look like
 * null. GetPayerNameAddressByCode and the internal GetByID overload skip the cache and query an
 * entity context instead.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using GabinetDAO.UIObjects.Dictionaries;
using SelteTix;
using GabinetDB;
using GabinetDAO.DataManagers;
using AlneLin.Data;

namespace GabinetDAO.PatientDataManagers
{
    public class PayersManager
    {
        /// <summary>
        /// Shared by every method; null means the list is not loaded yet or the last load failed,
        /// and the next lookup triggers a reload.
        /// </summary>
        private static List<Payer> _payers;

        public static List<Payer> GetAllPayers(bool onlyPolishPayers)
        {
            try
            {
                if (_payers == null)
                    CacheData();

                // Keeps payers whose code starts with 0 or 1; null or empty codes are skipped
                // before Substring runs.
                if (onlyPolishPayers)
                    return _payers.Where(p => !string.IsNullOrEmpty(p.NameAbbSH) && (p.NameAbbSH.Substring(0, 1) == "0" || p.NameAbbSH.Substring(0, 1) == "1")).ToList();
                else
                    return _payers;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in PayersManager.GetAllPayers()");
                // Also reached when the load failed: _payers stays null and Where throws.
                return null;
            }
        }

        public static List<Payer> GetAllMinistries()
        {
            try
            {
                if (_payers == null)
                    CacheData();

                // Same prefix filter as GetAllPayers, here for codes starting with 9.
                return _payers.Where(p => !string.IsNullOrEmpty(p.NameAbbSH) && p.NameAbbSH.Substring(0, 1) == "9").ToList();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in PayersManager.GetAllPayers()");
                return null;
            }
        }
        public static List<Payer> GetAllPayersWithNull(bool onlyPolishPayers)
        {
            try
            {
                // Puts a placeholder entry named "wybierz" with an empty code at index 0, ahead of
                // the real payers.
                List<Payer> result = new List<Payer>();
                result.Add(new Payer() { Name = "wybierz", NameAbbSH = string.Empty });
                // If GetAllPayers returned null, AddRange throws and the catch turns the whole
                // result into null.
                result.AddRange(GetAllPayers(onlyPolishPayers));
                return result;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in PayersManager.GetAllPayersWithNulls()");
                return null;
            }
        }

        public static Payer GetByNameAbbSH(string sh)
        {
            try
            {
                if (_payers == null)
                    CacheData();

                // Both sides are trimmed; the first match wins, and when nothing matches First
                // throws, which the catch maps to null.
                return _payers.Where(p => p.NameAbbSH.Trim() == sh.Trim()).First();
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static Payer GetByCode(string code)
        {
            try
            {
                if (_payers == null)
                    CacheData();

                // Exact comparison without trimming; cached codes were trimmed at load, so input
                // with spaces finds nothing.
                return _payers.Where(p => p.NameAbbSH == code).First();
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static string GetPayerNameAddressByCode(string payerCode)
        {
            try
            {
                using (gabonetEntities context = ContextManager.GetContext())
                {
                    // Reads the database directly rather than the cache, and only an active row
                    // counts; the result looks like "name, adres: address", or is empty if nothing
                    // matches.
                    GabinetDB.payers filteredPayer = context.payers.FirstOrDefault(c => c.name_abb_sh == payerCode && c.active);

                    if (filteredPayer != null)
                        return String.Format("{0}, adres: {1}", filteredPayer.name, filteredPayer.address_as_string);
                    else
                        return String.Empty;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in PayersManager.GetPayerAddressByCode");
                return String.Empty;
            }
        }

        public static Payer GetByNameAbbSH(int sh)
        {
            try
            {
                if (_payers == null)
                    CacheData();

                // Turns the number into a two-digit code: 5 becomes "05" and 12 stays "12"; zero
                // and negative numbers return null.
                if (sh < 1)
                    return null;

                string shCode = string.Empty;

                if (sh > 9)
                {
                    shCode = sh.ToString();
                }
                else
                {
                    shCode = "0" + sh;
                }

                if (_payers.Where(p => p.NameAbbSH.Trim() == shCode).Count() > 0)
                {
                    return _payers.Where(p => p.NameAbbSH.Trim() == shCode).First();
                }

                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static Payer GetByName(string s)
        {
            // Null or empty input returns null before the cache is loaded; otherwise the result is
            // the first payer whose trimmed code equals the trimmed input or whose name equals it
            // ignoring case.
            if (string.IsNullOrEmpty(s))
                return null;

            if (_payers == null)
                CacheData();

            try
            {
                return _payers.Where(p => p.NameAbbSH.Trim() == s.Trim() || p.Name.Equals(s, StringComparison.OrdinalIgnoreCase)).First();
            }
            catch (Exception)
            {
                return null;
            }
        }

        private static List<Payer> GetAllByDate(DateTime date)
        {
            // Both are closed in finally through SQLConnectionManager, even when reading fails.
            SqlConnection connection = null;
            SqlDataReader reader = null;

            try
            {
                connection = new SqlConnection(ContextManager.ConnectionString);

                connection.Open();

                using (SqlCommand command = new SqlCommand("usp_GetPayers", connection))
                {
                    command.CommandType = CommandType.StoredProcedure;
                    // Sends today's date as the procedure's date parameter.
                    command.Parameters.AddWithValue("date", DateTime.Now.Date);

                    reader = command.ExecuteReader();
                    List<Payer> bookmarks = new List<Payer>();

                    while (reader.Read())
                    {
                        Payer bookmark = new Payer();
                        bookmark.PayerID = reader.GetInt16Value("ID");
                        bookmark.Name = reader.GetStringValue("NAME");
                        // Codes are trimmed here so the lookups can compare them without padding.
                        bookmark.NameAbbSH = reader.GetStringValue("NAMEABBSH").Trim();
                        bookmark.Info = reader.GetStringValue("INFO");
                        bookmark.Address = reader.GetStringValue("STRINGADDRESS");
                        bookmarks.Add(bookmark);
                    }

                    // Sorting by NameAbbShName sets the order of every list returned from the
                    // cache.
                    return bookmarks.OrderBy(p => p.NameAbbShName).ToList();
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Exception in CountiesManager.CacheData()");
                // Rethrows after logging so CacheData sees the failure and leaves _payers null.
                throw;
            }
            finally
            {
                SQLConnectionManager.CloseConnectionReader(connection, reader);
            }
        }

        public static void CacheData()
        {
            try
            {
                // Loads only when empty; a failure is logged and swallowed, so the next lookup
                // tries again.
                if (_payers == null)
                {
                    _payers = GetAllByDate(DateTime.Now.Date);
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in PayersManager.CacheData()");
            }
        }

        public static Payer GetByID(int p)
        {
            try
            {
                // Ids of zero or less return null without touching the cache; an unknown id is
                // logged and also gives null.
                if (p <= 0)
                    return null;

                if (_payers == null)
                    CacheData();

                return _payers.Where(pa => pa.PayerID == p).First();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, string.Format("Error in PayersManager.GetByID, id={0}", p));
                return null;
            }
        }

        internal static GabinetDB.payers GetByID(int p, gabonetEntities entity)
        {
            try
            {
                // Fetches the tracked entity from the caller's context instead of the cache, so it
                // can be linked to other entities saved through that same context.
                return entity.payers.Where(pa => pa.payer_id.Equals(p)).First();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, string.Format("Error in PayersManager.GetByID(), sh : '{0}'", p));
                return null;
            }
        }

        internal static void ClearData()
        {
            // Only drops the reference; the next lookup calls CacheData and reloads from the
            // database.
            if (_payers != null)
            {
                _payers = null;
            }
        }
    }
}
