/*
 * Factory contract supplying the three modern lab repositories: labs, lab sets and the lab sets
 * association.
 */
using MigrationTool.Systems.Model.ModernSystem.Repositories.LabsRepository;

namespace MigrationTool.Systems.Model.ModernSystem.RepositoryFactory
{
    public interface ILabsFactory
    {
            ILabsRepository GetLabsRepository();
            ILabsSetsRepository GetLabsSetsRepository();
            ILabSetsAssociation GetLabSetsAssociation();
    }
}
