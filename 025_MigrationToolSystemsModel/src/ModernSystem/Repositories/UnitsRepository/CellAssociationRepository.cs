/*
 * Looks up CellsModern records by plain-text name even though the stored Name must first pass
 * through ModernEncodeService.GetDecryptedData. The rest of the repository behaviour is inherited.
 */
using System.Linq;
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.ModernSystem.Domain.UnitsAssociation;
using MigrationTool.Systems.Model.Services;
using NHibernate.Linq;

namespace MigrationTool.Systems.Model.ModernSystem.Repositories.UnitsRepository
{
    public class CellAssociationRepository : AbstractNHibernateRepository<CellsModern, int>, ICellAssociation
    {
        public CellAssociationRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration) : base(sessionFactoryDynamicConfiguration)
        {
        }

        public CellsModern GetCellByName(string name)
        {
            // ToList loads every CellsModern row into memory before filtering, because the
            // decryption call can only run in .NET, not in the query. The identity Select changes
            // nothing. Matching uses string.Equals, so it is ordinal and case-sensitive. A null
            // name never matches. With no match, or with several, FirstOrDefault returns null or
            // the first in load order.
            return NHibernateSession.Linq<CellsModern>().ToList().Select(modernCell => modernCell).Where(
                modernCell =>ModernEncodeService.GetDecryptedData(modernCell.Name).Equals(name)).FirstOrDefault();
        }
    }
}
