/*
 * Data access for prescription series keyed by int, adding one lookup by name on top of the
 * inherited NHibernate repository.
 */
using System.Linq;
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.ModernSystem.Domain.PrescriptionAssociation;

namespace MigrationTool.Systems.Model.ModernSystem.Repositories.PrescriptionRepository
{
    public class PrescriptionSeriesRepository : AbstractNHibernateRepository<PrescriptionModernSeries, int>, IPrescriptionSeriesRepository
    {
        public PrescriptionSeriesRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration) : base(sessionFactoryDynamicConfiguration)
        {
            
        }

        public PrescriptionModernSeries FindByName(string name)
        {
            // The name test stays inside the Linq query for the provider to run; no match gives
            // null, and with several matches no ordering decides which one comes back.
            return
                NHibernateSession.Linq<PrescriptionModernSeries>()
                    .Where(prescriptionSeries => prescriptionSeries.Name.Equals(name))
                    .AsQueryable()
                    .FirstOrDefault();
        }
    }
}
