/*
 * Factory contract for the modern prescription repositories: items, numbers, series and the
 * prescriptions themselves, each through its own getter.
 */
using MigrationTool.Systems.Model.ModernSystem.Repositories.PrescriptionRepository;

namespace MigrationTool.Systems.Model.ModernSystem.RepositoryFactory
{
    public interface IPrescriptionFactory
    {
           IPrescriptionItemRepository GetPrescriptionItemRepository();
           IPrescriptionNumberRepository GetPrescriptionNumberRepository();
           IPrescriptionRepository GePrescriptionRepository();
           IPrescriptionSeriesRepository GetPrescriptionSeriesRepository();
    }
}
