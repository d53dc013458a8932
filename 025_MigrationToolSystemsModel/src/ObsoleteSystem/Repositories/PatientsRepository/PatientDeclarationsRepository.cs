/*
 * Loads patient declarations from the obsolete system in two ways:
 * FindPatientDeclarationsByPatientId queries the database for one patient, while the static GetAll
 * loads every declaration once and stores it on MigrationSession.CurrentSession. GetDeclarations
 * then filters that shared in-memory list, so repeated per-patient lookups cost a single database
 * read.
 */
using System.Linq;
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.PatientAssociation;
using NHibernate.Linq;
using MigrationTool.Systems.Model.ObsoleteSystem.RepositoryFactory;
using System.Collections.Generic;

namespace MigrationTool.Systems.Model.ObsoleteSystem.Repositories.PatientsRepository
{
   public class PatientDeclarationsRepository : AbstractNHibernateRepository<PatientDeclarations, int>, IPatientDeclarationsRepository
    {
       public PatientDeclarationsRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration)
          : base(sessionFactoryDynamicConfiguration) { }

       public IList<PatientDeclarations> FindPatientDeclarationsByPatientId(int patientId)
       {
          return NHibernateSession.Linq<PatientDeclarations>().AsQueryable().Where(declaration => declaration.Patient.ID == patientId).ToList();

       }


       public static List<PatientDeclarations> GetAll()
       {
          // Only a null cache triggers loading; an empty result is kept and not reloaded, and
          // database changes made later are not seen within the same session.
          if(MigrationSession.CurrentSession.PatientDeclarations == null)
             MigrationSession.CurrentSession.PatientDeclarations = new PatientObsoleteRepositoryFactory().GetPatientDeclarationsRepository().GetAll();
          return MigrationSession.CurrentSession.PatientDeclarations;
       }

       public static IList<PatientDeclarations> GetDeclarations(int patientId)
       {
           return GetAll().Where(declaration => declaration.Patient.ID == patientId).ToList();
       }
   }
}
