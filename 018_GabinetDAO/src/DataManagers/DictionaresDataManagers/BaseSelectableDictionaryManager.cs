/*
 * Reads rows of a dictionary table through stored procedures and maps each row onto a new T, so
 * one generic class serves every selectable dictionary type. GetDictionaryData returns the rows
 * for a date, GetDictionaryItem fetches one row by ID, and GetNewerByID follows the ReplacedByIDX
 * chain. GetNewerByID looks first in a list the caller already holds and falls back to
 * GetDictionaryItem. Each database method opens its own connection, logs and rethrows any
 * exception, and passes the connection and reader to SQLConnectionManager.CloseConnectionReader in
 * finally.
 */
using AlneLin.Data;
using GabinetObjects.Base;
using SelteTix;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq; 

namespace GabinetDAO.DataManagers.DictionaresDataManagers
{
	public class BaseSelectableDictionaryManager<T> where T : BaseSelectableDictionaryData, new()
	{
		/// <summary>
		/// The table name goes to the procedure as a parameter, so one procedure name is used for
		/// every dictionary; rows are added in the order the reader yields them.
		/// </summary>
		public static List<T> GetDictionaryData(string tableName, System.DateTime date)
		{
			// Declared outside try so that finally can hand them over even when opening or reading
			// fails; either may still be null at that point.
			SqlConnection conn = null;
			SqlDataReader dr = null;

			try
			{
				List<T> dictionaries = new List<T>();
				conn = new SqlConnection(ContextManager.ConnectionString);
				using (var cmd = new SqlCommand("usp_getSelectableDictionaryData", conn))
				{
					conn.Open();
					cmd.CommandType = System.Data.CommandType.StoredProcedure;
					cmd.Parameters.AddWithValue("tableName", tableName);
					cmd.Parameters.AddWithValue("searchedDate", date);
					dr = cmd.ExecuteReader();
					while (dr.Read())
					{
						T data = new T();
						data.Code = dr.GetStringValue("CODE");
						data.FromDate = dr.GetNullableDateTimeValue("FROMDATE");
						data.ID = dr.GetInt32Value("ID");
						data.Info = dr.GetStringValue("INFO");
						data.Name = dr.GetStringValue("NAME");
						data.ToDate = dr.GetNullableDateTimeValue("TODATE");
						data.ReplacedByIDX = dr.GetNullableInt32Value("REPLACEDBYIDX");
						// SELECTABLE and LEVEL are read through a helper that is given 0 as its
						// fallback value.
						data.Selectable = dr.GetInt32WithDefaultValue("SELECTABLE", 0);
                        data.Level = dr.GetInt32WithDefaultValue("LEVEL", 0);
                        dictionaries.Add(data);
					}
				}
				return dictionaries;
			}
			catch (System.Exception exc)
			{
				SelteTix.SelteTix.LogError(exc, string.Format("Error in BaseDictionaryManager.GetDictionaryData(), type={0}", typeof(T)));
				throw; 
			}
			finally
			{
				SQLConnectionManager.CloseConnectionReader(conn, dr);
			}
		}

        public static T GetDictionaryItem(string tableName, int iD)
        {
            SqlConnection conn = null;
            SqlDataReader dr = null;

            try
            {
                // Stays null when the procedure returns no row, so an unknown ID gives null; only
                // the first row is read.
                T data = default(T);
                conn = new SqlConnection(ContextManager.ConnectionString);
                using (var cmd = new SqlCommand("usp_getSelectableDictionaryItem", conn))
                {
                    conn.Open();
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("tableName", tableName);
                    cmd.Parameters.AddWithValue("searcherId", iD);
                    dr = cmd.ExecuteReader();
                    if (dr.Read())
                    {
                        data = new T();
                        data.Code = dr.GetStringValue("CODE");
                        data.FromDate = dr.GetNullableDateTimeValue("FROMDATE");
                        data.ID = dr.GetInt32Value("ID");
                        data.Info = dr.GetStringValue("INFO");
                        data.Name = dr.GetStringValue("NAME");
                        data.ToDate = dr.GetNullableDateTimeValue("TODATE");
                        data.ReplacedByIDX = dr.GetNullableInt32Value("REPLACEDBYIDX");
                    }
                }
                return data;
            }
            catch (System.Exception exc)
            {
                SelteTix.SelteTix.LogError(exc, string.Format("Error in BaseSelectableDictionaryManager.GetDictionaryItem(), type={0}", typeof(T)));
                throw;
            }
            finally
            {
                SQLConnectionManager.CloseConnectionReader(conn, dr);
            }
        }

		/// <summary>
		/// Resolves an ID to the newest item in its replacement chain. Example: if item 5 has
		/// ReplacedByIDX 9 and item 9 has none, a call with 5 recurses once and returns item 9. An
		/// ID of 0 or less, or one found neither in currentItems nor in the table, gives null.
		/// </summary>
		internal static T GetNewerByID(int id, string tableName, List<T> currentItems)
		{
			if (id <= 0) return default(T);
			try
			{
				// The in-memory list is checked first, so only IDs it lacks cost a database round
				// trip.
				T b = currentItems.Where(s => s.ID == id).FirstOrDefault();
				if (b == null) 
					b = GetDictionaryItem(tableName, id);

				if (b == null) return default(T);

				if (b.ReplacedByIDX != null)
					return GetNewerByID(b.ReplacedByIDX.Value, tableName, currentItems);
				else 
					return b;
			}
			catch(System.Exception exc)
			{
				SelteTix.SelteTix.LogError(exc, string.Format("Exception in StaffProfGroupManager.GetByID(), id={0}, tableName = {1} ",id, tableName));
				throw;
			}
		}

        /// <summary>
        /// With OrdderByID true the list is sorted ascending by ID; otherwise it keeps the reader's
        /// order.
        /// </summary>
        public static List<T> GetDictionaryData(string tableName, System.DateTime date, bool OrdderByID)
        {
            if (OrdderByID)
            {
                return GetDictionaryData(tableName, date).OrderBy(i => i.ID).ToList();
            }
            else
            {
                return GetDictionaryData(tableName, date);
            }
        }
    }
}
