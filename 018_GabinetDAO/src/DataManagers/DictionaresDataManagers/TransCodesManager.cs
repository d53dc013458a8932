/*
 * Looks up postal-code records by a six-character code and returns them in several shapes: a
 * projected TransCode, the city name, the linked county or state, or a stored-procedure result
 * holding the matching addresses plus a last-used address. Each lookup first rejects codes whose
 * length is not six. The entity-context methods open their own context per call and dispose it
 * before returning. County and state objects are then reloaded by ID through CountiesManager and
 * StatesManager. GetAddressesByCode instead reads two result sets over a SQL connection and
 * resolves the IDs in the second set through the commons, counties and states managers.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using AlneLin.Data;
using GabinetDAO.DictionaresDataManagers;
using GabinetDAO.UIObjects.Dictionaries;

namespace GabinetDAO.DataManagers.DictionaresDataManagers {

    /// <summary>
    /// This entity is unchangable, and the data is relative stable through the applications lifetime
    /// </summary>
    public class TransCodesManager {

        private static List<TransCode> _transCodes;

        /// <summary>
        /// Gets the trans code with given code.
        /// </summary>
        /// <param name="code">The code.</param>
        /// <returns></returns>
        public static TransCode GetByCode(string code) {
            // Any code that is not exactly six characters, e.g. "12345", returns null without
            // touching the database; a null code throws NullReferenceException here, before the
            // try, so it is not logged.
            if (code.Length != 6) {
                return null;
            }

            try {
                using (var context = ContextManager.GetContext()) {
                    // Only active rows with an exact zip match qualify; a row with no linked
                    // county or state gets -1 for that ID, and FirstOrDefault yields null when
                    // nothing matches.
                    var result = (from t in context.transcodes.Include("states").Include("counties")
                                  where t.zip == code && t.active
                                  select new TransCode {
                                      City = t.city,
                                      CountyID = t.counties == null ? -1 : t.counties.county_id,
                                      Zip = t.zip,
                                      StateID = t.states == null ? -1 : t.states.state_id,
                                      TransCodeID = t.id
                                  }).FirstOrDefault();
                    return result;
                }
            } catch(Exception ex) {
                // Every failure in the query is logged with the code and swallowed, so an error
                // and an unknown code both give null.
                SelteTix.SelteTix.LogError(ex,string.Format("Error in TrnsCodesManager.GetByCode, code = {0}",code));
                return null;
            }
        }

        /// <summary>
        /// Gets the addresses for given code.
        /// </summary>
        /// <param name="code">The code.</param>
        /// <returns></returns>
        public static TransCodeResult GetAddressesByCode(string code) {
            if (code.Length != 6) {
                return null;
            }

            SqlConnection con = null;
            SqlDataReader reader = null;
            try {
                con = SQLConnectionManager.GetGabonetConnection();
                using (var command = new SqlCommand("usp_GetAddressesByCode", con)) {
                    command.CommandType = System.Data.CommandType.StoredProcedure;
                    // The procedure receives the code twice, as plain text and in the form
                    // produced by ContextManager.EncryptString.
                    command.Parameters.AddWithValue("code", code);
                    command.Parameters.AddWithValue("encCode", ContextManager.EncryptString(code));
                    reader = command.ExecuteReader();
                    var lst = new List<SearchTransCodeResult>();
                    // The first result set holds the addresses; each row takes the requested code
                    // as its zip code, and its IDs are read with 0 passed as the default.
                    while (reader.Read()) {
                        var rt = new SearchTransCodeResult();
                        rt.City = reader.GetStringValue("CITY");
                        rt.ZipCode = code;
                        rt.CommonID = reader.GetInt32WithDefaultValue("COMMUNEIDX", 0);
                        rt.CountyID = reader.GetInt32WithDefaultValue("COUNTYIDX", 0);
                        rt.StateID = reader.GetInt32WithDefaultValue("STATEIDX", 0);
                        lst.Add(rt);
                    }

                    var result = new TransCodeResult(lst);
                    // The second result set describes the last address, whose city is stored
                    // encrypted and decrypted here; if this set has no row, the Last* properties
                    // stay unset.
                    reader.NextResult();
                    if (reader.Read()) {
                        result.LastCity = ContextManager.DecryptString(reader.GetStringValue("CITY"));
                        var communeID = reader.GetNullableInt32Value("COMMUNEIDX");
                        // Each ID is resolved only when present and positive, so a 0 or null
                        // leaves the matching Last* property unset; each resolved ID is a separate
                        // manager call.
                        if (communeID != null && communeID.Value > 0) {
                            result.LastCommon = CommonsManager.GetByID(communeID.Value);
                        }

                        var countyID = reader.GetNullableInt32Value("COUNTYIDX");
                        if (countyID != null && countyID.Value > 0) {
                            result.LastCounty = CountiesManager.GetByID(countyID.Value);
                        }

                        var stateID = reader.GetNullableInt32Value("STATEIDX");
                        if (stateID != null && stateID.Value > 0) {
                            result.LastState = StatesManager.GetByID(stateID.Value);
                        }
                    }

                    return result;
                }


            } catch (Exception ex) {
                SelteTix.SelteTix.LogError(ex, string.Format("Error in TrnsCodesManager.GetByCode, code = {0}", code));
                return null;
            } finally {
                // Runs on every path, including the return inside the try, so the connection and
                // reader are closed once reading ends.
                SQLConnectionManager.CloseConnectionReader(con, reader);
            }
        }

        /// <summary>
        /// Gets the city name by code.
        /// </summary>
        /// <param name="code">The code.</param>
        /// <returns></returns>
        public static string GetCityByCode(string code) {
            if (code.Length != 6) {
                return string.Empty;
            }

            // No try block here, so database errors reach the caller instead of being logged.
            using (var context = ContextManager.GetContext()) {
                var result = (from t in context.transcodes
                              where t.zip == code && t.active
                              select t);

                // Count() and First() each execute the query; a wrong length and a code with no
                // active match both give an empty string.
                if (result.Count() > 0) {
                    return result.First().city;
                } else {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Gets the county by code.
        /// </summary>
        /// <param name="code">The code.</param>
        /// <returns></returns>
        public static UIObjects.Dictionaries.County GetCountyByCode(string code) {
            if (code.Length != 6) {
                return null;
            }

            using (var context = ContextManager.GetContext()) {
                // The county navigation is included so first.counties is loaded with the row; the
                // county is then fetched again by ID through CountiesManager, which returns the UI
                // type.
                var result = (from t in context.transcodes.Include("counties")
                              where t.zip == code && t.active
                              select t);

                if (result.Count() > 0) {
                    // As in GetByCode, a matching row without a county gives null.
                    var first = result.First();
                    return first.counties == null ? null : CountiesManager.GetByID(Convert.ToInt32(first.counties.county_id));
                } else {
                    return null;
                }
            }
        }

        /// <summary>
        /// Gets the state by code.
        /// </summary>
        /// <param name="code">The code.</param>
        /// <returns></returns>
        public static UIObjects.Dictionaries.States GetStateByCode(string code) {
            if (code.Length != 6) {
                return null;
            }

            using (var context = ContextManager.GetContext()) {
                // Same pattern as GetCountyByCode, with the state loaded through StatesManager.
                var result = (from t in context.transcodes.Include("states")
                              where t.zip == code && t.active
                              select t);

                if (result.Count() > 0) {
                    // A matching row without a state gives null.
                    var first = result.First();
                    return first.states == null ? null : StatesManager.GetByID(Convert.ToInt32(first.states.state_id));
                } else {
                    return null;
                }
            }
        }

    }
}
