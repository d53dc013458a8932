/*
 * Looks up StaffSpec rows for one staff member. GetStaffSpec runs an NHibernate LINQ query on
 * Staff.ID and materializes the matches, giving an empty list when none exist; the static
 * GetStaffSpecs takes a fresh repository from a new StaffObsoleteRepositoryFactory per call and
 * forwards to it, so nothing is cached between calls.
 */
using System.Linq;
using System.Collections.Generic;
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.Infrastructure.Config;
using NHibernate.Linq;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.StaffAssociation;
using MigrationTool.Systems.Model.ObsoleteSystem.RepositoryFactory;

namespace MigrationTool.Systems.Model.ObsoleteSystem.Repositories.StaffRepository
{
    public class StaffSpecRepository : AbstractNHibernateRepository<StaffSpec, int>, IStaffSpecRepository
    {
        public StaffSpecRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration)
            : base(sessionFactoryDynamicConfiguration) { }

        public IList<StaffSpec> GetStaffSpec(int staffId)
        {
            return NHibernateSession.Linq<StaffSpec>().AsQueryable().Where(s => s.Staff.ID == staffId).ToList();
        }



        public static IList<StaffSpec> GetStaffSpecs(int staffId)
        {
            return new StaffObsoleteRepositoryFactory().GetStaffSpecificationRepository().GetStaffSpec(staffId);
        }
    }
}
