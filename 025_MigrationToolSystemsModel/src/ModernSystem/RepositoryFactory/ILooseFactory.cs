/*
 * Factory contract bundling four unrelated modern repositories, payer, time table, templates and
 * address, each returned through its own getter.
 */
using MigrationTool.Systems.Model.ModernSystem.Repositories;

namespace MigrationTool.Systems.Model.ModernSystem.RepositoryFactory
{
    public interface ILooseFactory
    {
        IPayerRepository GetPayerRepository();
        ITimeTableRepository GetTimeTableRepository();
        ITemplatesRepository GetTemplatesRepository();
        IAddressRepository GetAddressRepository();
    }
}
