using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.ModernSystem.Domain.LabsAssociation;

namespace MigrationTool.Systems.Model.ModernSystem.Repositories.LabsRepository
{
    public interface ILabsRepository : IBaseRepository<LabsModern, int> { }
    public interface ILabsSetsRepository : IBaseRepository<LabSetsModern, int> { }

    public interface ILabSetsAssociation : IBaseRepository<LabSetAssociationModern, int> { }
}
