/*
 * Factory contract for the obsolete prescription repositories, returning the prescription,
 * prescription numbers and prescription series repositories.
 */
namespace MigrationTool.Systems.Model.ObsoleteSystem.RepositoryFactory
{
    using Repositories.PrescriptionsRepository;

    public interface IPrescriptionFactory
    {
        IPrescriptionRepository GetPrescriptionRepository();

        IPrescriptionNumbersRepository GetPrescriptionNumbersRepository();

        IPrescriptionSeriesRepository GetPrescriptionSeriesRepository();
    }
}
