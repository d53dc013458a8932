/*
 * Finds a staff member in the modern database by login through the base repository's NHibernate
 * session.
 */
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.ModernSystem.Domain.StaffAssociation;
using System.Linq;
using NHibernate.Linq;

namespace MigrationTool.Systems.Model.ModernSystem.Repositories.StaffRepository
{
    public class StaffRepository : AbstractNHibernateRepository<StaffModern, int>, IStaffRepository
    {
        public StaffRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration)
            : base(sessionFactoryDynamicConfiguration)
        {
        }

        public StaffModern FindStaff(string login)
        {
            // The login filter runs in the query, ToList loads every matching row, and
            // FirstOrDefault returns the first one or null. With duplicate logins, which row comes
            // back depends on the order the database returns.
            return NHibernateSession.Linq<StaffModern>().Where(staff => staff.Login.Equals(login)).ToList<StaffModern>().FirstOrDefault();
        }
    }
}
