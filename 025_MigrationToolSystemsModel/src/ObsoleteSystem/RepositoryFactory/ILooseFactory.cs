/*
 * Factory contract bundling five obsolete repositories: declarations, units, version, time tables
 * and templates. The declarations repository is also available from IRepositoryFactory under
 * another getter name.
 */
using MigrationTool.Systems.Model.ObsoleteSystem.Repositories;
using MigrationTool.Systems.Model.ObsoleteSystem.Repositories.PatientsRepository;

namespace MigrationTool.Systems.Model.ObsoleteSystem.RepositoryFactory
{
    public interface ILooseFactory
    {
        IPatientDeclarationsRepository GetDeclarationsRepository();
        IUnitsRepository GetUnitsRepository();
        IVersionRepository GetVersionRepository();
        ITimeTableRepository GetTimeTableRepository();
        ITemplatesRepository GetTemplatesRepository();

    }
}
