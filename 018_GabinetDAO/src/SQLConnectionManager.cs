using System.Data;
using System.Data.SqlClient;

namespace GabinetDAO
{
    /// <summary>
    /// Plain ADO.NET access to the practice's database with the session's connection string:
    /// opened connections, stored-procedure commands, and the admin1 execution context that the
    /// administrative scripts run in.
    /// </summary>
    public static class SQLConnectionManager
    {
        /// <summary>
        /// A new connection to the practice's database, opened unless ContextManager holds
        /// connections back (while the database is being replaced). The caller disposes it.
        /// </summary>
        public static SqlConnection GetGabonetConnection()
        {
            var connection = new SqlConnection(ContextManager.ConnectionString);
            if (ContextManager.OpenConnectionOnRequest)
                connection.Open();
            return connection;
        }

        public static SqlCommand GetSqlProcedureCommand(string procedureName, SqlConnection connection)
        {
            return new SqlCommand(procedureName, connection) { CommandType = CommandType.StoredProcedure };
        }

        /// <summary>
        /// Runs a T-SQL batch on the connection.
        /// </summary>
        public static void ExecuteTSql(SqlConnection connection, string sql)
        {
            using (var command = new SqlCommand(sql, connection))
            {
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Switches the connection to the admin1 login's context (its users are granted
        /// IMPERSONATE on it); Revert switches back.
        /// </summary>
        public static void ExecuteAsAdmin1(SqlConnection connection)
        {
            ExecuteTSql(connection, "EXECUTE AS LOGIN = 'admin1'");
        }

        public static void Revert(SqlConnection connection)
        {
            ExecuteTSql(connection, "REVERT");
        }

        /// <summary>
        /// Closes the connection if it is open; with clearPool its pool is cleared as well, so a
        /// connection that switched context is not handed out again.
        /// </summary>
        public static void CloseConnection(SqlConnection connection, bool clearPool = false)
        {
            if (connection == null)
                return;
            if (connection.State != ConnectionState.Closed)
                connection.Close();
            if (clearPool)
                SqlConnection.ClearPool(connection);
            connection.Dispose();
        }

        public static void CloseConnectionReader(SqlConnection connection, SqlDataReader reader)
        {
            if (reader != null && !reader.IsClosed)
                reader.Close();
            CloseConnection(connection);
        }
    }
}
