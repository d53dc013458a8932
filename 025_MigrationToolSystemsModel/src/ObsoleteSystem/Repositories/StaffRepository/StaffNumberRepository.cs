/*
 * Looks up StaffNumber rows by owning staff id. The instance GetStaffNumbers filters on Staff.ID
 * in an NHibernate LINQ query and returns a list, empty when nothing matches; the static
 * GetStaffNumber creates a new StaffObsoleteRepositoryFactory on each call and delegates to its
 * repository, without caching.
 */
using System.Linq;
using System.Collections.Generic;
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.StaffAssociation;
using NHibernate.Linq;
using MigrationTool.Systems.Model.ObsoleteSystem.RepositoryFactory;

namespace MigrationTool.Systems.Model.ObsoleteSystem.Repositories.StaffRepository
{
    public class StaffNumberRepository : AbstractNHibernateRepository<StaffNumber, int>, IStaffNumberRepository
    {
        public static IList<StaffNumber> GetStaffNumber(int staffID)
        {
            return new StaffObsoleteRepositoryFactory().GetStaffNumberRepository().GetStaffNumbers(staffID);
        }

        public StaffNumberRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration)
            : base(sessionFactoryDynamicConfiguration) { }

        public IList<StaffNumber> GetStaffNumbers(int staffId)
        {
            return NHibernateSession.Linq<StaffNumber>().AsQueryable().Where(sn => sn.Staff.ID == staffId).ToList();
        }

    }
}
