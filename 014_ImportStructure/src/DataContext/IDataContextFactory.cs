/*
 * Wraps an existing IDbConnection in an IDatabaseContext, with a flag passed alongside for
 * connection ownership.
 */
using System.Data;

namespace Import.Structure.DataContext
{
    public interface IDataContextFactory
    {
        IDatabaseContext Create(IDbConnection connection, bool ownsConnection);
    }
}
