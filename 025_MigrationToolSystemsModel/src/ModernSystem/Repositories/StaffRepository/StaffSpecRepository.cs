/*
 * Saves staff specialisation rows and counts existing rows for a given staff member and
 * specialisation, using the base repository's NHibernate session.
 */
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.ModernSystem.Domain.StaffAssociation;
using System.Collections.Generic;
using System.Linq;
using NHibernate.Linq;

namespace MigrationTool.Systems.Model.ModernSystem.Repositories.StaffRepository
{
    public class StaffSpecRepository : AbstractNHibernateRepository<StaffModernSpec, int>, IStaffSpecRepository
    {
        public StaffSpecRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration)
            : base(sessionFactoryDynamicConfiguration)
        {
        }

        /// <summary>
        /// Saves each element in list order via the inherited Save; an empty list does nothing.
        /// </summary>
        public void SaveStaffSpec(IList<StaffModernSpec> staffSpecialisations)
        {
            foreach (StaffModernSpec currentStaffSpec in staffSpecialisations)
            {
                Save(currentStaffSpec);
            }
        }

        public int FindStaffCell(StaffModernSpec staffSpec)
        {
            // AsEnumerable moves the filter into memory, so every row is loaded and its Specs and
            // Staff are read before the names and logins are compared. For example, two stored
            // rows with the same spec name and login as staffSpec give 2.
            return NHibernateSession.Linq<StaffModernSpec>().AsEnumerable().Where(s => s.Specs.Name.Equals(staffSpec.Specs.Name) && s.Staff.Login.Equals(staffSpec.Staff.Login)).ToList<StaffModernSpec>().Count;
        }

    }
}
