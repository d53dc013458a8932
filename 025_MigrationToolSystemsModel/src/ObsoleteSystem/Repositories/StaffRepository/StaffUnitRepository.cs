/*
 * Looks up StaffUnit rows for one staff member; unlike the other staff repositories it filters on
 * the row's own StaffId property rather than navigating to Staff.ID.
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
    public class StaffUnitRepository : AbstractNHibernateRepository<StaffUnit, int>, IStaffUnitsRepository
    {
        public StaffUnitRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration)
          : base(sessionFactoryDynamicConfiguration){}

        public IList<StaffUnit> GetStaffUnit(int staffId)
        {
            return NHibernateSession.Linq<StaffUnit>().AsQueryable().Where(su => su.StaffId == staffId).ToList();
        }


        public static IList<StaffUnit> GetStaffUnits(int staffId)
        {
            // Each call builds a new StaffObsoleteRepositoryFactory and repository, so results are
            // not cached; a staffId with no rows yields an empty list.
            return new StaffObsoleteRepositoryFactory().GetStaffUnitsRepository().GetStaffUnit(staffId);
        }
    }
}
