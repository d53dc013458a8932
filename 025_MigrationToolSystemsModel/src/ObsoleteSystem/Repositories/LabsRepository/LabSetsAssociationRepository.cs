/*
 * Repository for LabSetAssociation rows that adds one query: all the associations that belong to a
 * given lab.
 */
using System.Linq;
using System.Collections.Generic;
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.LabsAssociation;
using NHibernate.Linq;

namespace MigrationTool.Systems.Model.ObsoleteSystem.Repositories.LabsRepository
{
    public class LabSetsAssociationRepository : AbstractNHibernateRepository<LabSetAssociation, int>, ILabSetsAssociationRepository
    {

        public LabSetsAssociationRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration)
            : base(sessionFactoryDynamicConfiguration)
        {
        }

        public IList<LabSetAssociation> FindLabSetsByLab(int labId)
        {
            // Filters on Lab.ID inside the NHibernate LINQ query and materializes the matches with
            // ToList; an unknown labId yields an empty list, not null.
            return NHibernateSession.Linq<LabSetAssociation>().Where(l => l.Lab.ID == labId).AsQueryable().ToList();
        }

       
    }
}
