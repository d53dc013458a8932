/*
 * Looks up prescription number rows in the obsolete system through NHibernate LINQ. Rows can be
 * found by exact number, by the name of their series, or by the staff member and unit of that
 * series. The static GetByStaffUnit creates a repository from the prescription factory on each
 * call and forwards to FindByStaffUnit. Unlike the invoice and prescription lookups, it keeps no
 * session cache and reaches the database every time.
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
    public class PrescriptionNumbersRepository : AbstractNHibernateRepository<PrescriptionNumbers, int>, IPrescriptionNumbersRepository
    {
        public PrescriptionNumbersRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration)
            : base(sessionFactoryDynamicConfiguration)
        {
        }

        public PrescriptionNumbers FindByNumber(string number)
        {
            var source =
                from pn
                in NHibernateSession.Linq<PrescriptionNumbers>()
                where pn.Number.Equals(number)
                select pn;

            // Returns null when no row has that number. If several do, it returns the first the
            // database yields.
            return source.FirstOrDefault<PrescriptionNumbers>();
        }

        /// <summary>
        /// Matches on the name of the linked PrescriptionSeries rather than on the number row
        /// itself. Returns an empty list when no series has that name.
        /// </summary>
        public IList<PrescriptionNumbers> FindBySerialName(string name)
        {
            var source =
                from pn
                in
                    NHibernateSession.Linq<PrescriptionNumbers>()
                where pn.PrescriptionSeries.Name.Equals(name)
                select pn;

            return source.AsQueryable<PrescriptionNumbers>().ToList();
        }

        public IList<PrescriptionNumbers> FindByStaffUnit(int staffID, int unitID)
        {
            var source = 
                from pn
                in NHibernateSession.Linq<PrescriptionNumbers>()
                where pn.PrescriptionSeries.Staff.ID == staffID && pn.PrescriptionSeries.Unit.ID == unitID
                select pn;

            return source.AsQueryable<PrescriptionNumbers>().ToList();
        }

        public static IList<PrescriptionNumbers> GetByStaffUnit(int staffID, int unitID)
        {
            // A new factory and repository are built for each call, so repeated calls do not share
            // results.
            return new PrescriptionObsoleteRepositoryFactory().GetPrescriptionNumbersRepository().FindByStaffUnit(staffID, unitID);
        }
    }
}
