using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using AlneLin.Data;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDB;
using SelteTix;

namespace GabinetDAO.DataManagers.DictionaresDataManagers
{
    /// <summary>
    /// Menager obsługujący słownik "Countries".
    /// </summary>
    public class CountriesManager
    {
        #region Fields

        /// <summary>
        /// Obiekt do zarządzania blokadami.
        /// </summary>
        private static object _syncObject = new object();

        #endregion

        #region Constants

        /// <summary>
        /// Nazwa tabeli.
        /// </summary>
        internal const string TABLE_NAME = "countries";

        #endregion

        #region Properties

        private static List<Country> _countries;

        #endregion

        #region Methods

        /// <summary>
        /// Zwraca informacje o krajach z pamięci podręcznej.
        /// </summary>
        /// <returns>Dane o krajach.</returns>
        public static List<Country> GetAll()
        {
            // The first caller loads the list under the lock. Later callers get the same list
            // instance, not a copy.
            lock (_syncObject)
            {
                if (_countries == null)
                    CacheData();

                return _countries;
            }
        }

        /// <summary>
        /// Zwraca informacje o krajach dla daty przekazanej jako argument
        /// </summary>
        /// <param name="date">data dla kórej pobierane są informacje o krajach</param>
        /// <returns>slownik CountryTypes ważny w danym dniu</returns>
        public static List<Country> GetAll(DateTime date)
        {
            // Only today's list is cached. Any other date queries the database on every call, and
            // the time of day is dropped first.
            if (date.Date != DateTime.Now.Date)
                return BaseDictionaryManager<Country>.GetDictionaryData(TABLE_NAME, date.Date);

            return GetAll();
        }

        /// <summary>
        /// Metoda odświeżająca informacje o krajach w pamięci podręcznej.
        /// </summary>
        public static void CacheData()
        {
            // The lock is shared with GetAll and ClearData, so the cached reference is swapped in
            // one step.
            lock (_syncObject)
                _countries = BaseDictionaryManager<Country>.GetDictionaryData(TABLE_NAME, DateTime.Now.Date);
        }

        /// <summary>
        /// Usuwa informacje o krajach z pamięci podręcznej.
        /// </summary>
        internal static void ClearData()
        {
            lock (_syncObject)
                if (_countries != null)
                {
                    _countries = null;
                }
        }

        /// <summary>
        /// Metoda zwracająca Kraj dla podanego id.
        /// </summary>
        /// <param name="id">Id kraju.</param>
        /// <returns>Kraj.</returns>
        internal static Country GetByID(int id)
        {
            try
            {
                // Ids of zero or below return null without loading the cache or writing a log
                // entry.
                if (id <= 0)
                    return null;

                lock (_syncObject)
                {
                    if (_countries == null)
                        CacheData();

                    // First throws when no country has this id. The catch logs that and returns null,
                    // so an unknown id gives null plus a log entry.
                    return _countries.Where(c => c.ID == id).First();
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, string.Format("Error in CountriesManager.GetByID, searcher id = {0}", id));
                return null;
            }
        }

        /// <summary>
        /// Metoda zwracająca Kraj o podanym Id
        /// </summary>
        /// <param name="id">Id kraju</param>
        /// <returns>Kraj</returns>
        internal static countries GetByID(int id, gabonetEntities entity)
        {
            try
            {
                // This reads from the given context, not the cache, so it sees the database state
                // of that context.
                return entity.countries.Where(c => c.id == id).First();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, string.Format("Error in CountriesManager.GetByID, searcher id = {0}", id));
                return null;
            }
        }

        /// <summary>
        /// Metoda zwracająca kraj Polski.
        /// </summary>
        /// <returns>Kraj.</returns>
        public static Country GetPoland()
        {
            try
            {
                // Codes are compared in lower case, so "PL" and "pl" both match. No match gives
                // null, and any exception also gives null without logging.
                return GetAll().Where(c => c.Code.ToLower() == "pl").FirstOrDefault();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Metoda zwracająca Kraj dla podanego kodu.
        /// </summary>
        /// <param name="code">Kod kraju.</param>
        /// <returns>Kraj.</returns>
        public static Country GetByCode(string code)
        {
            try
            {
                lock (_syncObject)
                {
                    if (_countries == null)
                        CacheData();

                    // Unlike GetPoland, this match is case-sensitive. A missing code is logged and
                    // returns null.
                    return _countries.Where(c => c.Code == code).First();
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, string.Format("Error in CountriesManager.GetByCode, code = {0}", code ?? "NULL"));
                return null;
            }
        }

        /// <summary>
        /// Metoda zwraca liste krajow z nowego słownika
        /// </summary>
        public static List<Country> GetCountriesCompetentInstitution()
        {
            // These are declared outside the try so the finally block can close whatever was
            // opened, even if Open fails.
            SqlConnection conn = null;
            SqlDataReader reader = null;

            try
            {
                var resultSet = new List<Country>();

                // This opens its own SqlConnection rather than using an Entity Framework context.
                conn = new SqlConnection(ContextManager.ConnectionString);
                using (SqlCommand cmd = new SqlCommand("usp_getCompetentInstitutionsCountries", conn))
                {
                    conn.Open();
                    cmd.CommandType = CommandType.StoredProcedure;

                    // Rows are read fresh on every call and are never stored in the cache.
                    reader = cmd.ExecuteReader();
                    while (reader.Read())
                    {
                        var countryData = new Country();

                        countryData.Code = reader.GetStringValue("CODE");
                        countryData.FromDate = reader.GetNullableDateTimeValue("FROMDATE");
                        countryData.ID = reader.GetInt32Value("ID");
                        countryData.Info = reader.GetStringValue("INFO");
                        countryData.Name = reader.GetStringValue("NAME");
                        countryData.ToDate = reader.GetNullableDateTimeValue("TODATE");
                        countryData.ReplacedByIDX = reader.GetNullableInt32Value("REPLACEDBYIDX");

                        resultSet.Add(countryData);
                    }
                }

                return resultSet;
            }
            catch (Exception exc)
            {
                SelteTix.SelteTix.LogError(exc, "Error in CountriesManager.GetCountriesCompetentInstitution()");
                // Errors are logged and rethrown here, while the lookups above return null
                // instead.
                throw;
            }
            finally { SQLConnectionManager.CloseConnectionReader(conn, reader); }
        }
        #endregion
    }
}
