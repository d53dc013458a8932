/*
 * Reads patient allergy rows through an NHibernate-backed repository, either straight from the
 * database for one patient or from a full list cached on the current migration session. The static
 * lookups share that session cache, so the first call loads every allergy row and later calls
 * filter it in memory.
 */
using System.Collections.Generic;
using System.Linq;
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.PatientAssociation;
using MigrationTool.Systems.Model.ObsoleteSystem.RepositoryFactory;

namespace MigrationTool.Systems.Model.ObsoleteSystem.Repositories.PatientsRepository
{
    public class PatientAllergiesRepository : AbstractNHibernateRepository<PatientAllergies, int>, IPatientAllergiesRepository
    {
        public PatientAllergiesRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration) : base(sessionFactoryDynamicConfiguration)
        {
            
        }

        public static List<PatientAllergies> GetAll()
        {
            // Only null triggers a load, so an empty list is cached too and the database is read
            // once per session.
            if (MigrationSession.CurrentSession.PatientAllergies == null)
            {
                MigrationSession.CurrentSession.PatientAllergies = new PatientObsoleteRepositoryFactory().GetPatientAllergiesRepository().GetAll();
            }
            return MigrationSession.CurrentSession.PatientAllergies;
        }
        public IList<PatientAllergies> GetPatientAllergies(int patientId)
        {
            return
                NHibernateSession.Linq<PatientAllergies>().Where(p => p.Patient.ID == patientId).AsQueryable().ToList();
        }
        public static IList<PatientAllergies> GetAllergies(int patientId)
        {
            return
                GetAll().Where(p => p.Patient.ID == patientId).ToList();
        }
    }
}
