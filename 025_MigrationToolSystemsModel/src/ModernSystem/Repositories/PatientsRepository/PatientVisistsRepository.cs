/*
 * Stores PatientModernVisit entities keyed by int via the inherited repository. A batch method
 * passes each visit in a list to the inherited Save.
 */
using System.Collections.Generic;
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.ModernSystem.Domain.PatientAssociation;

namespace MigrationTool.Systems.Model.ModernSystem.Repositories.PatientsRepository
{
    public class PatientVisistsRepository : AbstractNHibernateRepository<PatientModernVisit, int>, IPatientVisitsRepository
    {
        public PatientVisistsRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration) : base(sessionFactoryDynamicConfiguration)
        {
        }

        /// <summary>
        /// Items are saved one by one in list order. An empty list makes no calls and a null list
        /// throws NullReferenceException. An exception from Save aborts the rest of the loop.
        /// </summary>
        public void SavePatientVisits(IList<PatientModernVisit> patientVisits)
        {
            foreach (PatientModernVisit item in patientVisits)
	        {
               Save(item); 
	        }
        }

    }
}
