/*
 * Resolves an InstituteModern by plain-text name by decrypting each stored Name with
 * ModernEncodeService and comparing in memory. Storage and other queries are inherited from the
 * base repository.
 */
using System.Linq;
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.ModernSystem.Domain.UnitsAssociation;
using MigrationTool.Systems.Model.Services;
using NHibernate.Linq;

namespace MigrationTool.Systems.Model.ModernSystem.Repositories.UnitsRepository
{
    public class InstituteAssociationRepository : AbstractNHibernateRepository<InstituteModern, int>, IInstituteAssociation
    {
        public InstituteAssociationRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration) : base(sessionFactoryDynamicConfiguration)
        {
        }

        public InstituteModern GetInstituteByName(string name)
        {
            // AsEnumerable switches to in-memory LINQ, so the query fetches institutes and the
            // decrypting filter runs on the client. The identity Select is a no-op. The comparison
            // is ordinal and case-sensitive, a null name never matches, and FirstOrDefault stops
            // at the first match or returns null when none is found.
            return NHibernateSession.Linq<InstituteModern>().Select(modernInstitute => modernInstitute).AsEnumerable().Where(
                modernInstitute => ModernEncodeService.GetDecryptedData(modernInstitute.Name).Equals(name)).FirstOrDefault();
        }
    }
}
