using System.Linq;
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.StaffAssociation;

namespace MigrationTool.Systems.Model.ObsoleteSystem.Repositories.StaffRepository
{
    public class SpecsRepository : AbstractNHibernateRepository<Specs, int>, ISpecsRepository
    {
        public SpecsRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration)
            : base(sessionFactoryDynamicConfiguration)
        {
        }

        public Specs GetSpecsByName(string name)
        {
            return NHibernateSession.Linq<Specs>().Where(s => s.Name == name).FirstOrDefault();
        }
    }
}
