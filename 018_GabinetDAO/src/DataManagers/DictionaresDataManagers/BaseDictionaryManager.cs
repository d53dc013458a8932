using SelteTix;
using GabinetObjects.Base;
using AlneLin.Data;
using System.Collections.Generic;
using System;
using System.Linq;
using System.Data.SqlClient;

namespace GabinetDAO.DataManagers.DictionaresDataManagers
{
    /// <summary>
    /// Klasa bazowa dla słowników
    /// </summary>
    /// <typeparam name="T">Typ obiektu słownika</typeparam>
    public class BaseDictionaryManager<T> where T:BaseDictionaryData, new()
    {
        /// <summary>
        /// pobiera dane słownikowe według podanej daty, obiekt jest tworzony na podstawie konstruktora domyślnego
        /// właściwości mapowane na kolumny tabeli:ToDate, FromDate, Code, ID, Name, Info, ReplacedByIDX
        /// </summary>
        /// <param name="tableName">nazwa tabeli</param>
        /// <param name="date">data dla której pobieramy dane</param>
        public static List<T> GetDictionaryData(string tableName, DateTime date)
        {
            // Defaults the identifier column to "id" for tables that use that name.
            return GetDictionaryData(tableName, date, "id");
        }
        
        /// <summary>
        /// pobiera dane słownikowe według podanej daty, obiekt jest tworzony na podstawie konstruktora domyślnego
        /// właściwości mapowane na kolumny tabeli:ToDate, FromDate, Code, ID, Name, Info, ReplacedByIDX
        /// </summary>
        /// <param name="tableName">nazwa tabeli</param>
        /// <param name="date">data dla której pobieramy dane</param>
        /// <param name="idColumnName">nazwa kolumny z ID, używane przy pobieraniu jedengo obiektu po ID</param>
        public static List<T> GetDictionaryData(string tableName, DateTime date, string idColumnName)
        {
            // Declared outside the try so the finally block can close them even when opening or
            // executing fails.
            SqlConnection connection = null;
            SqlDataReader reader = null;
            try
            {
                // An empty list, not null, is returned when no entry is valid on the date.
                List<T> data = new List<T>();

                connection = new SqlConnection(ContextManager.ConnectionString);
                using (SqlCommand command = new SqlCommand("usp_getDictionaryData", connection))
                {
                    connection.Open();

                    command.CommandType = System.Data.CommandType.StoredProcedure;
                    // The table and column names are passed as values to the stored procedure,
                    // which decides the query; only the date filter is applied on the server.
                    command.Parameters.AddWithValue("tableName", tableName);
                    command.Parameters.AddWithValue("searchedDate", date);
                    command.Parameters.AddWithValue("idName", idColumnName);
                    reader = command.ExecuteReader();
                    while (reader.Read())
                    {
                        // Every row must carry all seven columns read below; a missing column
                        // makes the reader throw and the whole call fails.
                        T item = new T();

                        item.Code = reader.GetStringValue("CODE");
                        item.FromDate = reader.GetNullableDateTimeValue("FROMDATE");
                        item.ID = reader.GetInt32Value("ID");
                        item.Info = reader.GetStringValue("INFO");
                        item.Name = reader.GetStringValue("NAME");
                        item.ToDate = reader.GetNullableDateTimeValue("TODATE");
                        item.ReplacedByIDX = reader.GetNullableInt32Value("REPLACEDBYIDX");

                        data.Add(item);
                    }
                }
                return data;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, string.Format("Error in BaseDictionaryManager.GetDictionaryData(), type={0}", typeof(T)));
                // Rethrows after logging, so callers never get a partial list.
                throw;
            }
            finally
            {
                SQLConnectionManager.CloseConnectionReader(connection, reader);
            }
        }

        /// <summary>
        /// pobiera dane słownikowe według id, obiekt jest tworzony na podstawie konstruktora domyślnego
        /// właściwości mapowane na kolumny tabeli:ToDate, FromDate, Code, ID, Name, Info, ReplacedByIDX
        /// </summary>
        /// <param name="tableName">nazwa tabeli</param>
        /// <param name="iD">id pobieranego obiektu</param>
        public static T GetDictionaryItem(string tableName, int iD)
        {
            SqlConnection connection = null;
            SqlDataReader reader = null;
            try
            {
                // Stays null when no row matches the id, which callers treat as "not found".
                T item = null;

                connection = new SqlConnection(ContextManager.ConnectionString);
                using (SqlCommand command = new SqlCommand("usp_getDictionaryItem", connection))
                {
                    connection.Open();

                    command.CommandType = System.Data.CommandType.StoredProcedure;
                    command.Parameters.AddWithValue("tableName", tableName);
                    command.Parameters.AddWithValue("searcherId", iD);
                    reader = command.ExecuteReader();
                    // Only the first row is used; any further rows for the same id are ignored.
                    if (reader.Read())
                    {
                        item = new T();

                        item.Code = reader.GetStringValue("CODE");
                        item.FromDate = reader.GetNullableDateTimeValue("FROMDATE");
                        item.ID = reader.GetInt32Value("ID");
                        item.Info = reader.GetStringValue("INFO");
                        item.Name = reader.GetStringValue("NAME");
                        item.ToDate = reader.GetNullableDateTimeValue("TODATE");
                        item.ReplacedByIDX = reader.GetNullableInt32Value("REPLACEDBYIDX");
                    }
                }
                return item;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, string.Format("Error in BaseDictionaryManager.GetDictionaryItem(), type={0}", typeof(T)));
                throw;
            }
            finally
            {
                SQLConnectionManager.CloseConnectionReader(connection, reader);
            }
        }

        /// <summary>
        /// Sprawdza czy obiekt zgadzający się z tym o podanym ID jest aktualnie używany.
        /// Na przykład w słowniku z ICD10 wszyskie kody mają jakieś daty od-do i tylko te aktualne mają wartość ReplacedByIDX == null.
        /// jeśli podany kod nie jest aktualny to wraca ten nowszy zgodny z tym podanym na podstawie ID
        /// </summary>
        /// <param name="id">id obiektu</param>
        /// <param name="tableName">nazwa tabeli</param>
        /// <param name="currentItems">obiekty dostępne na cache, może być nulem wtedy ignorowane</param>
        /// <returns></returns>
        internal static T GetNewerByID(int id, string tableName, List<T> currentItems)
        {
            if (id <= 0)
            {
                return default(T);
            }
            try
            {
                // Looks in the supplied cache first and only queries the database for ids it
                // lacks, such as replaced entries not valid today.
                T item = currentItems == null ? null : currentItems.Where(s => s.ID == id).FirstOrDefault();
                if (item == null)
                {
                    item = GetDictionaryItem(tableName, id);
                }
                if (item == null)
                {
                    return default(T);
                }
                if (item.ReplacedByIDX != null)
                {
                    // Recursive with no visited set; a chain that points back to an earlier id
                    // never ends and eventually overflows the stack.
                    return GetNewerByID((int)item.ReplacedByIDX, tableName, currentItems);
                }
                else
                {
                    return item;
                }
            }
            catch (Exception ex)
            {
                // The log text names a different manager; the id and table name in it identify the
                // actual lookup.
                SelteTix.SelteTix.LogError(ex, string.Format("Exception in StaffProfGroupManager.GetByID(), id={0}, tableName = {1} ", id, tableName));
                throw;
            }
        }

        /// <summary>
        /// pobiera dane słownikowe według podanej daty, obiekt jest tworzony na podstawie konstruktora domyślnego
        /// właściwości mapowane na kolumny tabeli:ToDate, FromDate, Code, ID, Name, Info, ReplacedByIDX
        /// </summary>
        /// <param name="tableName">nazwa tabeli</param>
        /// <param name="date">data dla której pobieramy dane</param>
        /// <param name="OrdderByID">na true sortuje wyniki po IDie</param>
        public static List<T> GetDictionaryData(string tableName, DateTime date, bool OrdderByID)
        {
            // Sorting is done in memory after the fetch, so the database order is used unless this
            // flag is true.
            if (OrdderByID)
            {
                return GetDictionaryData(tableName, date).OrderBy(i => i.ID).ToList();
            }
            return GetDictionaryData(tableName, date);
        }
    }
}
