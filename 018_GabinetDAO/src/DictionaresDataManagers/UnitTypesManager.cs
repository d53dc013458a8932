/*
 * Keeps an in-process list of unit types loaded from a stored procedure and offers single lookups
 * by ID. GetAll fills the static list on first use through CacheData. ClearData empties it so the
 * next GetAll reloads it from the database. The public GetByID skips the cache and queries the
 * database each time, while the internal overload reads from an entity context supplied by the
 * caller. Every failure is logged and rethrown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using GabinetDAO.UIObjects.Dictionaries;
using System.Collections.Generic;
using GabinetDB;
using System.Linq;
using AlneLin.Data;

namespace GabinetDAO.DictionaresDataManagers {

    /// <summary>
    /// This entry is unchangable, and the data is relative stable through the applications lifetime
    /// </summary>
    public class UnitTypesManager {

        /// <summary>
        /// Shared by all callers in the process; null means not loaded yet. This class replaces it
        /// whole rather than editing it in place.
        /// </summary>
        private static List<UnitType> _unitTypesList;

        /// <summary>
        /// Gets all.
        /// </summary>
        public static List<UnitType> GetAll() {
            // Returns the cached list itself, so changes a caller makes to it are seen by every
            // later GetAll.
            if (_unitTypesList == null)
                CacheData();

            return _unitTypesList;
        }

        /// <summary>
        /// Get from database
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static UnitType GetByID(int id) {
            SqlConnection con = null;
            SqlDataReader reader = null;

            try {
                // Opens its own connection and reads the database on each call, not the cached
                // list.
                con = new SqlConnection(ContextManager.ConnectionString);
                using (var command = new SqlCommand("usp_getUnitTypeItem", con)) {
                    con.Open();
                    command.CommandType = CommandType.StoredProcedure;
                    command.Parameters.AddWithValue("searchedId", id);

                    reader = command.ExecuteReader();
                    if (reader.Read()) {
                        return new UnitType {
                            Code = reader.GetStringValue("CODE"),
                            FromDate = reader.GetNullableDateTimeValue("FROMDATE"),
                            ID = reader.GetInt32Value("ID"),
                            Info = reader.GetStringValue("INFO"),
                            Name = reader.GetStringValue("NAME"),
                            ToDate = reader.GetNullableDateTimeValue("TODATE"),
                            ReplacedByIDX = reader.GetNullableInt32Value("REPLACEDBYIDX"),
                            Selectable = reader.GetInt32WithDefaultValue("SELECTABLE",0),
                            Level = reader.GetInt32WithDefaultValue("LEVEL",0)
                        };
                    }
                }

                // Reached only when the procedure returns no row for the ID; the finally block
                // still closes the reader and connection.
                return null;

            } catch (Exception ex) {
                SelteTix.SelteTix.LogError(ex,string.Format("Error in UnitTypesManager.GetByID(), id = {0}",id));
                // Rethrows the same exception after logging, keeping its stack trace.
                throw;

            } finally {
                SQLConnectionManager.CloseConnectionReader(con, reader);
            }
        }

        /// <summary>
        /// Clears cache
        /// </summary>
        public static void ClearData() {
            if (_unitTypesList != null) {
                // After this the next GetAll calls CacheData again.
                _unitTypesList = null;
            }
        }

        /// <summary>
        /// Gets all data from dictionary to local cache
        /// </summary>
        public static void CacheData() {
            SqlConnection con = null;
            SqlDataReader reader = null;
            try {
                var result = new List<UnitType>();
                con = new SqlConnection(ContextManager.ConnectionString);
                using (var command = new SqlCommand("usp_getUnitTypes", con)) {
                    con.Open();
                    command.CommandType = CommandType.StoredProcedure;
                    // The procedure receives the current local time, so the cached list reflects
                    // that moment until ClearData is called.
                    command.Parameters.AddWithValue("searchedDate", DateTime.Now);

                    reader = command.ExecuteReader();
                    while (reader.Read()) {
                        var unitType = new UnitType();
                        unitType.Code = reader.GetStringValue("CODE");
                        unitType.FromDate = reader.GetNullableDateTimeValue("FROMDATE");
                        unitType.ID = reader.GetInt32Value("ID");
                        unitType.Info = reader.GetStringValue("INFO");
                        unitType.Name = reader.GetStringValue("NAME");
                        unitType.ToDate = reader.GetNullableDateTimeValue("TODATE");
                        unitType.ReplacedByIDX = reader.GetNullableInt32Value("REPLACEDBYIDX");
                        unitType.Selectable = reader.GetInt32WithDefaultValue("SELECTABLE", 0);
                        unitType.Level = reader.GetInt32WithDefaultValue("LEVEL", 0);
                        result.Add(unitType);
                    }
                }

                // Assigned only after every row is read, so a failure partway leaves the previous
                // cache, or null, in place.
                _unitTypesList = result;
            } catch (Exception ex) {
                SelteTix.SelteTix.LogError(ex);
                throw;
            } finally {
                SQLConnectionManager.CloseConnectionReader(con, reader);
            }
        }


        /// <summary>
        /// Works on the caller's context and does not dispose it; First throws
        /// InvalidOperationException when no unit_type has this ID, which is logged and rethrown.
        /// </summary>
        internal static unit_type GetByID(int id, gabonetEntities entity) {
            try {
                return
                    (from u in entity.unit_type
                     where u.unit_type_id == id
                     select u).First();

            } catch (Exception ex) {
                SelteTix.SelteTix.LogError(ex, string.Format("Exception in UnitTypesManager.GetByID(), id = {0}", id));
                throw;
            }
        }

    }

}
