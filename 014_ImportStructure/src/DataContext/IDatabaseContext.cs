namespace Import.Structure.DataContext
{
    /// <summary>
    /// A database context made by IDataContextFactory over a source database's connection.
    /// </summary>
    public interface IDatabaseContext
    {
    }
}
