using System.Data.SqlClient;

namespace MigrationTool.Systems.Model.Infrastructure.Config
{
    /// <summary>
    /// Server, database, login and password of one database; GetConnectionString gives the SQL
    /// Server form that the callers also open with SqlConnection.
    /// </summary>
    public class ConnectionStringBuilder
    {
        public ConnectionStringBuilder(string server, string database, string login, string password)
        {
            Server = server;
            Database = database;
            Login = login;
            Password = password;
        }

        public string Server { get; private set; }
        public string Database { get; private set; }
        public string Login { get; private set; }
        public string Password { get; private set; }

        public string GetConnectionString()
        {
            return new SqlConnectionStringBuilder
            {
                DataSource = Server,
                InitialCatalog = Database,
                UserID = Login,
                Password = Password
            }.ConnectionString;
        }
    }
}
