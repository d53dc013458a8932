/*
 * Repository contract for obsolete Version records, adding FindUpdatedVersion, which takes no
 * arguments and returns one Version.
 */
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain;

namespace MigrationTool.Systems.Model.ObsoleteSystem.Repositories
{
    public interface IVersionRepository : IBaseRepository<Version, int>
    {
        Version FindUpdatedVersion();
     }

}
