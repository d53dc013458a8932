/*
 * Finds a UnitsModern by both its abbreviation and its full name. Each stored value is decrypted
 * through ModernEncodeService and compared in memory, while the rest of the repository is
 * inherited.
 */
using System.Linq;
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.ModernSystem.Domain.UnitsAssociation;
using MigrationTool.Systems.Model.Services;
using NHibernate.Linq;

namespace MigrationTool.Systems.Model.ModernSystem.Repositories.UnitsRepository
{
    public class UnitAssociationRepository : AbstractNHibernateRepository<UnitsModern, int>, IUnitsAssociation
    {
        public UnitAssociationRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration) : base(sessionFactoryDynamicConfiguration)
        {
        }

        /// <summary>
        /// The parameter order is nameAbbr first, then name.
        /// </summary>
        public UnitsModern GetUnitByNameAndNameAbbr(string nameAbbr, string name)
        {
            // After AsEnumerable the rows are filtered client-side. Because && short-circuits,
            // Name is decrypted only for units whose decrypted NameAbbr already matches. Both
            // comparisons are ordinal and case-sensitive. For example, a unit whose abbreviation
            // matches but whose name differs in case is skipped. The first matching unit is
            // returned, or null if none matches.
            return NHibernateSession.Linq<UnitsModern>().Select(modernUnit => modernUnit).AsEnumerable().Where(
                modernUnit => ModernEncodeService.GetDecryptedData(modernUnit.NameAbbr).Equals(nameAbbr) && ModernEncodeService.GetDecryptedData(modernUnit.Name).Equals(name) ).FirstOrDefault();
        }
    }
}
