using FirebirdSql.Data.FirebirdClient;
using NHibernate.Cfg;
using NHibernate.Dialect;
using NHibernate.Driver;

namespace MigrationTool.Systems.Model.Infrastructure.Config
{
    /// <summary>
    /// One database that repositories read and write: its connection and kind, and the NHibernate
    /// configuration of the domain mappings for it.
    /// </summary>
    public class DynamicDatabaseConfiguration
    {
        public DynamicDatabaseConfiguration(ConnectionStringBuilder connection, DatabaseMode mode)
        {
            Connection = connection;
            Mode = mode;
        }

        public ConnectionStringBuilder Connection { get; private set; }
        public DatabaseMode Mode { get; private set; }

        public string ConnectionString
        {
            get
            {
                if (Mode != DatabaseMode.Firebird)
                {
                    return Connection.GetConnectionString();
                }
                return new FbConnectionStringBuilder
                {
                    DataSource = Connection.Server,
                    Database = Connection.Database,
                    UserID = Connection.Login,
                    Password = Connection.Password
                }.ConnectionString;
            }
        }

        /// <summary>
        /// Configurations of the same database and kind share one session factory and session.
        /// </summary>
        public string Key
        {
            get { return Mode + "|" + ConnectionString; }
        }

        public Configuration BuildConfiguration()
        {
            var configuration = new Configuration();
            configuration.DataBaseIntegration(db =>
            {
                if (Mode == DatabaseMode.Firebird)
                {
                    db.Dialect<FirebirdDialect>();
                    db.Driver<FirebirdClientDriver>();
                }
                else
                {
                    db.Dialect<MsSql2005Dialect>();
                    db.Driver<SqlClientDriver>();
                }
                db.ConnectionString = ConnectionString;
                db.KeywordsAutoImport = Hbm2DDLKeyWords.AutoQuote;
            });
            configuration.AddMapping(DomainMapping.Compile());
            return configuration;
        }
    }
}
