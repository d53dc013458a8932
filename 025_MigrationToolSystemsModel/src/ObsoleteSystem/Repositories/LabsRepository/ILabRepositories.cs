using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.LabsAssociation;

namespace MigrationTool.Systems.Model.ObsoleteSystem.Repositories.LabsRepository
{
    public interface ILabRepository : IBaseRepository<Labs, int>
    {
    }

    public interface ILabSetsRepository : IBaseRepository<LabSets, int>
    {
    }
}
