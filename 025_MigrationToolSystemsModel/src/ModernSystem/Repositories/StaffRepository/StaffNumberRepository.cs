/*
 * Persists and finds staff number rows through the base repository's NHibernate session.
 * SaveStaffNumbers hands a list to the inherited Save one entity at a time.
 * FindByStaffLoginAndNumber walks the mapped rows, then queries for a row matching both number and
 * login.
 */
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.ModernSystem.Domain.StaffAssociation;
using System.Collections.Generic;
using System.Linq;
using NHibernate.Linq;

namespace MigrationTool.Systems.Model.ModernSystem.Repositories.StaffRepository
{
    public class StaffNumberRepository : AbstractNHibernateRepository<StaffModernNumber, int>, IStaffNumberRepository
    {
        public StaffNumberRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration)
            : base(sessionFactoryDynamicConfiguration)
        {
        }

        /// <summary>
        /// Each element goes through the inherited Save in list order. An empty list does nothing,
        /// and an exception stops the loop at that element.
        /// </summary>
        public void SaveStaffNumbers(IList<StaffModernNumber> staffNumbers)
        {
            foreach (StaffModernNumber currentStaffNumber in staffNumbers)
            {
                Save(currentStaffNumber);
            }
        }

        public StaffModernNumber FindByStaffLoginAndNumber(string login, string number)
        {
            foreach (StaffModernNumber staffNumber in NHibernateSession.Linq<StaffModernNumber>().Select(staffNumber => staffNumber))
            {

                if (staffNumber.Equals(number) && staffNumber.Staff.Login.Equals(login)) return staffNumber;
            }
            
            // Filters on Number and the joined Staff.Login inside the query and returns the first
            // such row, or null when none exists.
            return NHibernateSession.Linq<StaffModernNumber>().Where(staffNumber => staffNumber.Number.Equals(number) && staffNumber.Staff.Login.Equals(login)).FirstOrDefault();
        }
    }
}
