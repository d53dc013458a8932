/*
 * Offers three ways to get a patient's hospitalization rows: an instance method that queries the
 * database, a static one that filters a full list cached on the current migration session, and a
 * static one that builds a new repository through the factory and runs the database query. The
 * cache is filled lazily by GetAll on first use and then shared with every later static call.
 */
using System.Collections.Generic;
using System.Linq;
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.PatientAssociation;
using MigrationTool.Systems.Model.ObsoleteSystem.RepositoryFactory;

namespace MigrationTool.Systems.Model.ObsoleteSystem.Repositories.PatientsRepository
{
    public class PatientHospitalizationRepository : AbstractNHibernateRepository<PatientHospitalization, int>, IPatientHospitalizationRepository
    {
        public PatientHospitalizationRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration) 
            : base(sessionFactoryDynamicConfiguration)
        {
        }

        public IList<PatientHospitalization> GetPatientHospitalizations(int patientId)
        {
            return
                NHibernateSession.Linq<PatientHospitalization>().Where(p => p.Patient.ID == patientId).AsQueryable().ToList();
        }

        public static IList<PatientHospitalization> GetAll()
        {
            if (MigrationSession.CurrentSession.PatientHospitalizations == null)
            {
                MigrationSession.CurrentSession.PatientHospitalizations = new PatientObsoleteRepositoryFactory().GetPatientHospitalizationRepository().GetAll();
            }
            return MigrationSession.CurrentSession.PatientHospitalizations;
        }
        /// <summary>
        /// Reads from the session cache, loading all hospitalization rows first if none are cached
        /// yet.
        /// </summary>
        public static IList<PatientHospitalization> GetPatientHospitalization(int patientId)
        {
            return
                GetAll().Where(p => p.Patient.ID == patientId).ToList();
        }
        /// <summary>
        /// Skips the session cache and queries the database on every call.
        /// </summary>
        public static IList<PatientHospitalization> GetHospitalizations(int patientId)
        {
            return
                new PatientObsoleteRepositoryFactory().GetPatientHospitalizationRepository().GetPatientHospitalizations(
                    patientId);
        }
    }
}
