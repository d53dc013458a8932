/*
 * Repository contract for modern prescription series, extending the base operations with a lookup
 * that returns one record for a series name.
 */
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.ModernSystem.Domain.PrescriptionAssociation;

namespace MigrationTool.Systems.Model.ModernSystem.Repositories.PrescriptionRepository
{
    public interface IPrescriptionSeriesRepository:IBaseRepository<PrescriptionModernSeries,int>
    {
         PrescriptionModernSeries FindByName(string name);
    }
}
