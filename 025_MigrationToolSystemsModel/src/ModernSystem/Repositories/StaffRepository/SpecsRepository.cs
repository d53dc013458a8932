using System.Linq;
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.ModernSystem.Domain.StaffAssociation;

namespace MigrationTool.Systems.Model.ModernSystem.Repositories.StaffRepository
{
    public class SpecsRepository : AbstractNHibernateRepository<SpecsModern, int>, ISpecsRepository
    {
        public SpecsRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration) : base(sessionFactoryDynamicConfiguration)
        {
        }

        public SpecsModern GetSpecsByName(string name)
        {
            return NHibernateSession.Linq<SpecsModern>().Where(s => s.Name == name).FirstOrDefault();
        }
    }
}
