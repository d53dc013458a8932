/*
 * Keeps the competent-institution rows valid on the current day in a static list, guarded by one
 * lock object. GetAll and GetByCodeAndCountry fill the list lazily through CacheData, which calls
 * GetAllByDate with today's date. GetAllByDate can also be called directly for any date; it
 * queries on every call and never touches the cache. ClearData resets the list under the same
 * lock, so the next read reloads it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GabinetDB;
using System.Data.SqlClient;
using AlneLin.Data;
using GabinetDAO.UIObjects.Dictionaries;

namespace GabinetDAO.DataManagers.DictionaresDataManagers
{
    public class CompetentInstitutionsManager
    {
        internal const string TABLE_NAME = "competent_institutions";
        /// <summary>
        /// Guards every assignment and null check of the list. C# locks are re-entrant, so
        /// CacheData can take the lock again while GetAll already holds it without deadlocking.
        /// </summary>
        private static object _syncObject = new object();
        private static List<CompetentInstitution> _institutions;

        public static List<CompetentInstitution> GetAll()
        {
            // Holding the lock during the load makes concurrent first callers wait, so only one
            // query runs. A failed load propagates uncaught and leaves the field null.
            lock (_syncObject)
            {
                if(_institutions == null)
                {
                    CacheData();
                }

                return _institutions;
            }
        }

        public static CompetentInstitution GetByCodeAndCountry(Country country, string code)
        {
            try
            {
                // Checked once outside the lock so the common path needs no lock, then checked
                // again inside so only one thread loads. The list is read once into a local, so a
                // ClearData on another thread cannot empty it under the lookup.
                List<CompetentInstitution> institutions = _institutions;
                if(institutions == null)
                {
                    lock (_syncObject)
                    {
                        if (_institutions == null)
                        {
                            CacheData();
                        }
                        institutions = _institutions;
                    }
                }

                // The code is compared exactly, including case, while the country code is compared
                // without regard to case ("AB" matches "ab"). A null country matches any country.
                // The result is the first match, or null.
                return institutions.Where(ins => ins.Code == code && (country == null || country.Code.ToLower() == ins.CountryCode.ToLower())).FirstOrDefault();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Exception in CompetentInstitutionsManager.GetByCodeAndCountry()");
                throw;
            }
        }

        /// <summary>
        /// Returns a new list for the given date, which is empty when no rows match. Errors are
        /// logged and rethrown.
        /// </summary>
        public static List<CompetentInstitution> GetAllByDate(DateTime date)
        {
            SqlConnection conn = null;
            SqlDataReader reader = null;
            try
            {
                conn = new SqlConnection(ContextManager.ConnectionString);
                conn.Open();
                using (SqlCommand cmd = new SqlCommand("usp_GetCompetentInstitutions", conn))
                {
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("date", date);
                    reader = cmd.ExecuteReader();
                    List<CompetentInstitution> institutionsList = new List<CompetentInstitution>();
                    while (reader.Read())
                    {
                        CompetentInstitution institution = new CompetentInstitution();
                        institution.ID = reader.GetInt32Value("ID");
                        institution.Code = reader.GetStringValue("CODE");
                        institution.Name = reader.GetStringValue("NAME");
                        institution.Acronym = reader.GetStringValue("ACRONYM");
                        institution.StreetNo = reader.GetStringValue("STREETNO");
                        institution.Town = reader.GetStringValue("TOWN");
                        institution.Zip = reader.GetStringValue("ZIP");
                        institution.CountryCode = reader.GetStringValue("COUNTRYCODE");
                        institution.Phone = reader.GetStringValue("PHONE");
                        institution.Fax = reader.GetStringValue("FAX");
                        institution.Email = reader.GetStringValue("EMAIL");
                        institution.Url = reader.GetStringValue("URL");
                        institution.Function1 = reader.GetStringValue("FUNCTION1");
                        institution.Function2 = reader.GetStringValue("FUNCTION2");
                        institution.RelationToOther = reader.GetStringValue("RELATIONTOOTHER");
                        institution.CodeOfOther = reader.GetStringValue("CODEOFOTHER");
                        institution.Comments = reader.GetStringValue("COMMENTS");
                        institution.NewCode = reader.GetStringValue("NEWCODE");

                        institutionsList.Add(institution);
                    }

                    return institutionsList;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Exception in RecomendationCardsManager.GetAll()");
                throw;
            }
            finally
            {
                // Closes the reader and connection after the return or the rethrow.
                SQLConnectionManager.CloseConnectionReader(conn, reader);
            }
        }

        public static void CacheData()
        {
            lock (_syncObject)
            {
                // Replaces the whole list in one assignment, using today's date with its time part
                // removed.
                _institutions = GetAllByDate(DateTime.Now.Date);
            }
        }

        internal static void ClearData()
        {
            // Takes the same lock as the loaders, so clearing cannot interleave with a
            // check-then-load in GetAll.
            lock (_syncObject)
            {
                if (_institutions != null)
                {
                    _institutions = null;
                }
            }
        }
    }
}
