/*
 * Factory contract returning the modern institute, units and cell repositories, each of which adds
 * a name-based lookup.
 */
using MigrationTool.Systems.Model.ModernSystem.Repositories.UnitsRepository;

namespace MigrationTool.Systems.Model.ModernSystem.RepositoryFactory
{
    public interface IUnitsFactory
    {
            IInstituteAssociation GetInstituteRepository();
            IUnitsAssociation  GetUnitsRepository();
            ICellAssociation GetCellRepository();
    }
}
