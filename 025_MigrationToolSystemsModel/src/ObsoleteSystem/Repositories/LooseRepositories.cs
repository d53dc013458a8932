using System.Collections.Generic;
using System.Linq;
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain;
using MigrationTool.Systems.Model.ObsoleteSystem.RepositoryFactory;

namespace MigrationTool.Systems.Model.ObsoleteSystem.Repositories
{
    public interface ITemplatesRepository : IBaseRepository<Templates, int>
    {
    }

    public class TemplatesRepository : AbstractNHibernateRepository<Templates, int>, ITemplatesRepository
    {
        public TemplatesRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration)
            : base(sessionFactoryDynamicConfiguration)
        {
        }

        public static List<Templates> GetAll()
        {
            return new LooseObsoleteRepositoryFactory().GetTemplatesRepository().GetAll();
        }
    }

    public class TimeTableRepository : AbstractNHibernateRepository<TimeTable, int>, ITimeTableRepository
    {
        public TimeTableRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration)
            : base(sessionFactoryDynamicConfiguration)
        {
        }

        public IList<TimeTable> GetTimeTablesByStaff(int staffId)
        {
            return NHibernateSession.Linq<TimeTable>().Where(t => t.Staff.ID == staffId).ToList();
        }

        public IList<TimeTable> GetTimeTablesByStaffUnit(int unitId, int staffID)
        {
            return NHibernateSession.Linq<TimeTable>().Where(t => t.Unit.ID == unitId && t.Staff.ID == staffID).ToList();
        }

        public static IList<TimeTable> GetByStaffUnit(int unitId, int staffID)
        {
            return new LooseObsoleteRepositoryFactory().GetTimeTableRepository().GetTimeTablesByStaffUnit(unitId, staffID);
        }
    }

    public class VersionRepository : AbstractNHibernateRepository<Version, int>, IVersionRepository
    {
        public VersionRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration)
            : base(sessionFactoryDynamicConfiguration)
        {
        }

        /// <summary>
        /// The highest version number stored.
        /// </summary>
        public Version FindUpdatedVersion()
        {
            return NHibernateSession.Linq<Version>().OrderByDescending(v => v.No).FirstOrDefault();
        }
    }
}
