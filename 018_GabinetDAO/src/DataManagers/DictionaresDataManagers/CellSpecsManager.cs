/*
 * Loads cell specifications from stored procedures into CellSpec objects, reading three flags
 * beyond the common dictionary columns. GetAll serves the list kept in CachedData._cellSpecs and
 * fills it through CacheData on first use. CacheData reads the entries for the current time and
 * can also be called directly to refresh the list. GetByID(int) queries a single row straight from
 * the database without touching that list, while the overload taking a gabonetEntities context
 * looks the cell_specs entity up through that context. The database methods log and rethrow
 * exceptions and release the connection and reader in finally.
 */
using AlneLin.Data;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDB;
using GabinetObjects;
using GabinetObjects.Dictionaries;
using SelteTix;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace GabinetDAO.DataManagers.DictionaresDataManagers
{
    public class CellSpecsManager
    {
        /// <summary>
        /// Returns the shared cached list itself, so a caller that changes it changes what later
        /// callers see.
        /// </summary>
        public static List<CellSpec> GetAll()
        {
            if(CachedData._cellSpecs == null)
            {
                CacheData();
            }

            return CachedData._cellSpecs;
        }

        /// <summary>
        /// Returns null when no row matches; returning from inside the using block still runs the
        /// finally that hands over the connection.
        /// </summary>
        public static CellSpec GetByID(int id)
        {
            SqlConnection conn = null;
            SqlDataReader dr = null;
            try
            {
                conn = new SqlConnection(ContextManager.ConnectionString);
                using (var cmd = new SqlCommand("usp_getCellSpecsItem", conn))
                {
                    conn.Open();
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("searchedId", id);
                    dr = cmd.ExecuteReader();
                    if (dr.Read())
                    {
                        CellSpec data = new CellSpec();
                        data.Code = dr.GetStringValue("CODE");
                        data.FromDate = dr.GetNullableDateTimeValue("FROMDATE");
                        data.ID = dr.GetInt32Value("ID");
                        data.Info = dr.GetStringValue("INFO");
                        data.Name = dr.GetStringValue("NAME");
                        data.ToDate = dr.GetNullableDateTimeValue("TODATE");
                        data.ReplacedByIDX = dr.GetNullableInt32Value("REPLACEDBYIDX");
                        data.Selectable = dr.GetInt32WithDefaultValue("SELECTABLE", 0);
                        data.Level = dr.GetInt32WithDefaultValue("LEVEL", 0);
                        // Column names differ from property names here: REQUIREQUEUE fills
                        // QueueRequired and QUEUEADDINFO fills QueueAdditionalInformations.
                        data.ReferralRequired = dr.GetBoolValue("REFERRALREQUIRED");
                        data.QueueRequired = dr.GetBoolValue("REQUIREQUEUE");
                        data.QueueAdditionalInformations = dr.GetBoolValue("QUEUEADDINFO");
                        return data;
                    }
                }
               
                return null;
            }
            catch (System.Exception exc)
            {
                SelteTix.SelteTix.LogError(exc, string.Format("Error in CellSpecsManager.GetByID(), id = {0}", id));
                throw; 
            }
            finally
            {
                SQLConnectionManager.CloseConnectionReader(conn, dr);
            }
        }

        public static void CacheData()
        {
            SqlConnection conn = null;
            SqlDataReader dr = null;

            try
            {
                List<CellSpec> cellSpecs = new List<CellSpec>();
                conn = new SqlConnection(ContextManager.ConnectionString);
                using (var cmd = new SqlCommand("usp_getCellSpecs", conn))
                {
                    conn.Open();
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    // The current time is passed as searchedDate once, when the list is built;
                    // later GetAll calls reuse that result without sending a new date.
                    cmd.Parameters.AddWithValue("searchedDate", System.DateTime.Now);
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        CellSpec data = new CellSpec();
                        data.Code = dr.GetStringValue("CODE");
                        data.FromDate = dr.GetNullableDateTimeValue("FROMDATE");
                        data.ID = dr.GetInt32Value("ID");
                        data.Info = dr.GetStringValue("INFO");
                        data.Name = dr.GetStringValue("NAME");
                        data.ToDate = dr.GetNullableDateTimeValue("TODATE");
                        data.ReplacedByIDX = dr.GetNullableInt32Value("REPLACEDBYIDX");
                        data.Selectable = dr.GetInt32WithDefaultValue("SELECTABLE", 0);
                        data.Level = dr.GetInt32WithDefaultValue("LEVEL", 0);
                        data.ReferralRequired = dr.GetBoolValue("REFERRALREQUIRED");
                        data.QueueRequired = dr.GetBoolValue("REQUIREQUEUE");
                        data.QueueAdditionalInformations = dr.GetBoolValue("QUEUEADDINFO");
                        cellSpecs.Add(data);
                    }
                }

                // The shared field is assigned only after every row is read, so a failure part way
                // through leaves the previous list in place.
                CachedData._cellSpecs = cellSpecs;
            }
            catch (System.Exception exc)
            {
                SelteTix.SelteTix.LogError(exc);
                throw;
            }
            finally
            {
                SQLConnectionManager.CloseConnectionReader(conn, dr);
            }
        }

        /// <summary>
        /// Overload for code working inside a gabonetEntities context: it returns the cell_specs
        /// entity rather than a CellSpec, or null through FirstOrDefault when the ID is absent.
        /// </summary>
        internal static cell_specs GetByID(int id, GabinetDB.gabonetEntities entity)
        {
            try
            {
                return entity.cell_specs.Where(c => c.cell_specs_id == id).FirstOrDefault();
            }
            catch (System.Exception exc)
            {
                SelteTix.SelteTix.LogError(exc, string.Format("Exception in CellSpecsManager.GetByID(), id={0}", id));
                throw;
            }
        }
    }
}
