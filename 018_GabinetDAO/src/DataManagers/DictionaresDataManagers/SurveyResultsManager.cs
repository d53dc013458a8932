/*
 * Loads survey results from the usp_getSurveyResults stored procedure into the shared
 * CachedData._surveyResults list, and returns the entries for one type code that are valid at the
 * current time. GetAll fills the cache on first use, and CacheData can be called again to reload
 * it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GabinetObjects.Dictionaries;
using System.Data.SqlClient;
using AlneLin.Data;
using GabinetObjects;

namespace GabinetDAO.DataManagers.DictionaresDataManagers
{
    public class SurveyResultsManager
    {
        public const string POCHP_CODE = "PC";
        public const string TB_CODE = "GR";

        /// <summary>
        /// Reads fill the shared cache lazily; matching is on TypeCode against typeCode and on validity
        /// at the current time, so the result changes as entries expire.
        /// </summary>
        public static List<SurveyResult> GetAll(string typeCode)
        {
            if (CachedData._surveyResults == null)
                CacheData();

            return CachedData._surveyResults.Where(s => s.TypeCode == typeCode && s.IsValidByDate(DateTime.Now)).ToList();
        }

        /// <summary>
        /// Reads every row into a local list and assigns it to the cache only after the reader
        /// finishes. Exceptions are logged and not rethrown, so after a failure the cache keeps its
        /// previous value, which may still be null.
        /// </summary>
        public static void CacheData()
        {
            try
            {
                using (SqlConnection connection = SQLConnectionManager.GetGabonetConnection())
                {
                    using (SqlCommand command = SQLConnectionManager.GetSqlProcedureCommand("usp_getSurveyResults", connection))
                    {
                        List<SurveyResult> results = new List<SurveyResult>();

                        using (SqlDataReader rdr = command.ExecuteReader())
                        {
                            while (rdr.Read())
                            {
                                SurveyResult result = new SurveyResult
                                {
                                    ID = rdr.GetInt32Value("ID"),
                                    TypeCode = rdr.GetStringValue("TYPECODE"),
                                    Code = rdr.GetStringValue("CODE"),
                                    Name = rdr.GetStringValue("NAME"),
                                    Info = rdr.GetStringValue("INFO"),
                                    FromDate = rdr.GetNullableDateTimeValue("DATEFROM"),
                                    ToDate = rdr.GetNullableDateTimeValue("DATETO")
                                };

                                results.Add(result);
                            }
                        }

                        // The list is swapped in whole, so readers never see a partly filled
                        // cache.
                        CachedData._surveyResults = results;
                    }
                }
            } 
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
            }
        }
    }
}
