/*
 * Gives patient lab records two access paths: GetPatientLabs queries the database for one patient,
 * while the static GetLabs filters a list that GetAll loads once and keeps on
 * MigrationSession.CurrentSession.PatientLabs.
 */
using System.Linq;
using System.Collections.Generic;
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.PatientAssociation;
using NHibernate.Linq;
using MigrationTool.Systems.Model.ObsoleteSystem.RepositoryFactory;

namespace MigrationTool.Systems.Model.ObsoleteSystem.Repositories.PatientsRepository
{
   public class PatientLabsRepository : AbstractNHibernateRepository<PatientLab, int>, IPatientLabs
    {
       public PatientLabsRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration)
          : base(sessionFactoryDynamicConfiguration) { }

       public IList<PatientLab> GetPatientLabs(int patientId)
       {
          return NHibernateSession.Linq<PatientLab>().AsQueryable().Where(p => p.Patient.ID == patientId).ToList();

       }

       public static IList<PatientLab> GetAll()
       {
          // The whole table is fetched only while the session cache is null; after that, each
          // GetLabs call scans the cached list and returns a new list, which may be empty.
          if (MigrationSession.CurrentSession.PatientLabs == null)
             MigrationSession.CurrentSession.PatientLabs = new PatientObsoleteRepositoryFactory().GetPatientLabsRepository().GetAll();
          return MigrationSession.CurrentSession.PatientLabs;
       }

        public static IList<PatientLab> GetLabs(int patientId)
        {
            return GetAll().Where(p => p.Patient.ID == patientId).ToList();
        }
   }
}
