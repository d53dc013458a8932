/*
 * Fetches patient consultation rows, either by a per-patient database query on an instance or
 * through static helpers that filter a full list cached on the current migration session.
 * GetConsultations relies on GetAll to fill that cache, which GetAll does itself on first use.
 */
using System.Collections.Generic;
using System.Linq;
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.PatientAssociation;
using MigrationTool.Systems.Model.ObsoleteSystem.RepositoryFactory;

namespace MigrationTool.Systems.Model.ObsoleteSystem.Repositories.PatientsRepository
{
    public class PatientConsultationsRepository : AbstractNHibernateRepository<PatientConsultations, int>,IPatientConsultationsRepository
    {
        public PatientConsultationsRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration)
            : base(sessionFactoryDynamicConfiguration)
        {
            
        }

        public IList<PatientConsultations> GetPatientConsulations(int patientId)
        {
            // Runs a fresh query on every call; for patient 12 with two consultations it returns
            // those two rows without touching the session cache.
            return
                NHibernateSession.Linq<PatientConsultations>().Where(p => p.Patient.ID == patientId).AsQueryable().ToList
                    ();
        }
        public static IList<PatientConsultations> GetAll()
        {
            if (MigrationSession.CurrentSession.PatientConsultations == null)
            {
                MigrationSession.CurrentSession.PatientConsultations = new PatientObsoleteRepositoryFactory().GetPatientConsultancesRepository().GetAll();
            }
            return MigrationSession.CurrentSession.PatientConsultations;
        }
        /// <summary>
        /// Filtering happens in memory over the cached list and returns a new list on each call.
        /// </summary>
        public static IList<PatientConsultations> GetConsultations(int patientID)
        {
            return 
                GetAll().Where(p => p.Patient.ID == patientID).ToList();
        }
    }
}
