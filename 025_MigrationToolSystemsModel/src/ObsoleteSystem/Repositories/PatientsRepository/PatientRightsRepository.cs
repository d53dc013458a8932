/*
 * Reads PatientModernRight entities through an NHibernate repository configured for the given
 * database, either all of them or those matching one ID.
 */
using System.Collections.Generic;
using System.Linq;
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.ModernSystem.Domain.PatientAssociation;

namespace MigrationTool.Systems.Model.ObsoleteSystem.Repositories.PatientsRepository
{
    public class PatientRightsRepository : AbstractNHibernateRepository<PatientModernRight, int>, IPatientRightsRepository
    {
        public PatientRightsRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration) :
            base(sessionFactoryDynamicConfiguration) { }

        public IList<PatientModernRight> GetPatientRights(int patientId)
        {
            // Matches on the entity's own ID; a value with no match gives an empty list.
            return
                NHibernateSession.Linq<PatientModernRight>().Where(p => p.ID == patientId).AsQueryable().ToList();
        }

        /// <summary>
        /// Delegates to the base class GetAll without any caching.
        /// </summary>
        public IList<PatientModernRight> AllRights()
        {
            return GetAll();
        }
    }
}
