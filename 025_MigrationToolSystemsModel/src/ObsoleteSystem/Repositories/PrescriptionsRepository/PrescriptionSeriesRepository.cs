/*
 * Finds the obsolete system's prescription series through NHibernate LINQ, by series name or by
 * staff member. The static GetSeriesByStaff creates a repository from the prescription factory on
 * each call and forwards to GetByStaff. Each call therefore queries the database, with no session
 * caching.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate.Linq;
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.PrescriptionAssociation;
using MigrationTool.Systems.Model.ObsoleteSystem.RepositoryFactory;

namespace MigrationTool.Systems.Model.ObsoleteSystem.Repositories.PrescriptionsRepository
{
    public class PrescriptionSeriesRepository : AbstractNHibernateRepository<PrescriptionSeries, int>, IPrescriptionSeriesRepository
    {
        public PrescriptionSeriesRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration)
            : base(sessionFactoryDynamicConfiguration)
        {
        }

        public PrescriptionSeries FindByName(string name)
        {
            var source =
                from ps
                in
                    NHibernateSession.Linq<PrescriptionSeries>()
                where ps.Name.Equals(name)
                select ps;

            // Returns null when no series has that name. If several do, it returns the first the
            // database yields.
            return source.FirstOrDefault<PrescriptionSeries>();
        }

        public IList<PrescriptionSeries> GetByStaff(int staffID)
        {
            // Returns an empty list when the staff member has no series.
            return NHibernateSession.Linq<PrescriptionSeries>().Where<PrescriptionSeries>(ps => ps.Staff.ID == staffID).ToList();
        }

        public static IList<PrescriptionSeries> GetSeriesByStaff(int staffID)
        {
            return new PrescriptionObsoleteRepositoryFactory().GetPrescriptionSeriesRepository().GetByStaff(staffID);
        }
    }
}
