/*
 * Reads staff records through an NHibernate repository, with static helpers that build the
 * repository from a factory and an instance lookup by login. Every method catches all exceptions
 * and returns null, so callers must tell a null failure apart from an empty or missing result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.StaffAssociation;
using MigrationTool.Systems.Model.ObsoleteSystem.RepositoryFactory;

namespace MigrationTool.Systems.Model.ObsoleteSystem.Repositories.StaffRepository
{
    public class StaffRepository : AbstractNHibernateRepository<Staff, int>, IStaffRepository
    {

        public StaffRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration) : base(sessionFactoryDynamicConfiguration)
        {

        }

        /// <summary>
        /// A null factory throws inside the try and ends up as a null result.
        /// </summary>
        public static List<Staff> GetAllStaff(StaffObsoleteRepositoryFactory factory)
        {
            try
            {
                return factory.GetStaffRepository().GetAll();
            }
            catch (Exception)
            {
                return null;
            }
        }

        public Staff FindByLogin(string login)
        {
            try
            {
                // AsEnumerable moves the Where into memory, so all staff rows are loaded and the
                // first with an exactly equal, case-sensitive login is returned, or null if none
                // match.
                return NHibernateSession.Linq<Staff>().AsEnumerable().Where(s => s.Login == login).FirstOrDefault();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return null;
            }
        }

        public static List<Staff> GetAllStaffs()
        {
            try
            {
                return new StaffObsoleteRepositoryFactory().GetStaffRepository().GetAll();
            }
            catch (Exception)
            {

                return null;
            }
           
        }
    }
}
