/*
 * Persists LabSetAssociationModern entities, keyed by int, through the inherited NHibernate
 * repository. It adds a batch method that feeds each list element to the inherited Save.
 */
using System.Collections.Generic;
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.ModernSystem.Domain.LabsAssociation;

namespace MigrationTool.Systems.Model.ModernSystem.Repositories.LabsRepository
{
    public class LabSetsAssociationRepository : AbstractNHibernateRepository<LabSetAssociationModern, int>, ILabSetsAssociation
    {
        public LabSetsAssociationRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration) : base(sessionFactoryDynamicConfiguration)
        {
        }

        /// <summary>
        /// Saves items in list order with one Save call per item. An empty list does nothing, and a
        /// null list throws NullReferenceException at the foreach. If one Save throws, earlier
        /// items have already been handed over.
        /// </summary>
        public void SaveLabSets(IList<LabSetAssociationModern> labSets)
        {
            foreach (LabSetAssociationModern item in labSets)
            {
                Save(item);
            }
        }

    }
}
