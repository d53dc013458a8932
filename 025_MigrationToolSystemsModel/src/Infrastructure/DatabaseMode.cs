namespace MigrationTool.Systems.Model.Infrastructure.Config
{
    /// <summary>
    /// SQL and Testing: a SQL Server database (both are given for the old system's server).
    /// Firebird: the database is a Firebird database (server, file, login, password).
    /// </summary>
    public enum DatabaseMode
    {
        SQL,
        Testing,
        Firebird
    }
}
