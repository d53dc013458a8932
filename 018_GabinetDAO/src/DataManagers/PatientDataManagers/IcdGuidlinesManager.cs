/*
 * Looks up ICD-10 guideline entries by code prefix in a static in-memory list filled from the
 * stored procedure usp_getAllIcd10Guidelines. The list is loaded on the first lookup, and
 * ClearData drops it so the next lookup reloads it from the database.
 */
using AlneLin.Data;
using GabinetDAO.UIObjects.Dictionaries;
using SelteTix;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GabinetDAO.DataManagers.PatientDataManagers
{
    public class IcdGuidlinesManager
    {
        /// <summary>
        /// Null means not loaded. Once filled, the list is shared by every caller until ClearData
        /// is called.
        /// </summary>
        private static List<IcdGuidlines> _list = null;

        public static List<IcdGuidlines> GetByIcd10Code(string code)
        {
            try
            {

                // A null or empty code returns an empty list rather than every entry.
                if (string.IsNullOrEmpty(code))
                    return new List<IcdGuidlines>();
                if (_list == null)
                {
                    // If loading fails, _list stays null, the query below throws, and the catch
                    // makes the method return null.
                    CacheData();
                }
                // Dots are removed from both stored codes and the query, so "J45", "j450" and
                // "J45.0" all match "J45.0".
                return _list.Where(i => !string.IsNullOrEmpty(i.Icd10Code) && i.Icd10Code.ToLower().Replace(".", "").StartsWith(code.ToLower().Replace(".", ""))).ToList();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        /// <summary>
        /// Sets the cache back to null, so the next GetByIcd10Code call reads the stored procedure
        /// again.
        /// </summary>
        public static void ClearData()
        {
            if (_list != null)
            {
                _list.Clear();
                _list = null;
            }
        }

        private static void CacheData()
        {
            try
            {
                using (var conn = SQLConnectionManager.GetGabonetConnection())
                {
                    using (var cmd = SQLConnectionManager.GetSqlProcedureCommand("usp_getAllIcd10Guidelines", conn))
                    {
                        using (var reader = cmd.ExecuteReader())
                        {
                            var icdList = new List<IcdGuidlines>();
                          
                            while (reader.Read())
                            {
                                var icd = new IcdGuidlines();
                                icd.ID = reader.GetInt32Value("ID");
                                icd.Icd10Code = reader.GetStringValue("ICD10CODE");
                                icd.Icd9Code = reader.GetStringValue("ICD9CODE");
                                icd.Name = reader.GetStringValue("NAME");
                                icd.WaitingWeeks = reader.GetNullableInt32Value("WAITINGWEEKS");
                                icd.WaitingMonths = reader.GetNullableInt32Value("WAITINGMONTHS");
                                icd.MedicalCategory = reader.GetStringValue("MEDICALCATEGORY");
                                icd.VisitModecilCategoryCode = reader.GetStringValue("VISITMEDICALCATEGORY");
                                icdList.Add(icd);
                            }
                            // The list is stored only after every row has been read, so a failure
                            // while reading never leaves a partial cache.
                            _list = icdList;
                        }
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
