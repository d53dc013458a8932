/*
 * Factory contract handing out the three obsolete lab repositories: labs, lab sets and lab set
 * associations.
 */
namespace MigrationTool.Systems.Model.ObsoleteSystem.RepositoryFactory
{
    using Repositories.LabsRepository;

    public interface ILabsFactory
    {
        ILabRepository GetLabRepository();

        ILabSetsRepository GetLabSetsRepository();

        ILabSetsAssociationRepository GetILabSetsAssociationRepository();

    }
}
