/*
 * Persists PatientModernLab entities keyed by int through the inherited NHibernate repository. Its
 * one addition loops over a list and saves each lab entry individually.
 */
using System.Collections.Generic;
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.ModernSystem.Domain.PatientAssociation;

namespace MigrationTool.Systems.Model.ModernSystem.Repositories.PatientsRepository
{
    public class PatientLabsRepository : AbstractNHibernateRepository<PatientModernLab, int>, IPatientLabsRepository
    {
        public PatientLabsRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration) : base(sessionFactoryDynamicConfiguration)
        {
        }

        /// <summary>
        /// Calls Save once per item in list order. An empty list is a no-op and a null list throws
        /// at the foreach. Any exception from Save ends the loop part-way.
        /// </summary>
        public void SavePatientLabs(IList<PatientModernLab> patientLabs)
        {
            foreach (PatientModernLab item in patientLabs)
	        {
               Save(item); 
	        }
        }

    }
}
