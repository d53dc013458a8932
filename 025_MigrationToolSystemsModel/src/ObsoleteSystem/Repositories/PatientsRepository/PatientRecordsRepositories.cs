using System.Collections.Generic;
using System.Linq;
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.PatientAssociation;
using MigrationTool.Systems.Model.ObsoleteSystem.RepositoryFactory;

namespace MigrationTool.Systems.Model.ObsoleteSystem.Repositories.PatientsRepository
{
    public class PatientRightRepository : AbstractNHibernateRepository<PatientRight, int>, IPatientRightRepository
    {
        public PatientRightRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration)
            : base(sessionFactoryDynamicConfiguration)
        {
        }

        public IList<PatientRight> GetPatientRights(int patientId)
        {
            return NHibernateSession.Linq<PatientRight>().Where(p => p.Patient.ID == patientId).ToList();
        }

        public static IList<PatientRight> GetRights(int patientId)
        {
            return new PatientObsoleteRepositoryFactory().GetPatientRightsRepository().GetPatientRights(patientId);
        }
    }

    public class PatientIcd10Repository : AbstractNHibernateRepository<PatientIcd10, int>, IPatientIcd10Repository
    {
        public PatientIcd10Repository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration)
            : base(sessionFactoryDynamicConfiguration)
        {
        }

        public IList<PatientIcd10> GetPatientIcd10(int patientId)
        {
            return NHibernateSession.Linq<PatientIcd10>().Where(p => p.Patient.ID == patientId).ToList();
        }

        public static IList<PatientIcd10> GetAll(int patientId)
        {
            return new PatientObsoleteRepositoryFactory().GetPatientIcd10Repository().GetPatientIcd10(patientId);
        }
    }

    public class PatientDiseasesRepository : AbstractNHibernateRepository<PatientDisease, int>, IPatientDiseasesRepository
    {
        public PatientDiseasesRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration)
            : base(sessionFactoryDynamicConfiguration)
        {
        }

        public IList<PatientDisease> GetPatientDiseases(int patientId)
        {
            return NHibernateSession.Linq<PatientDisease>().Where(p => p.Patient.ID == patientId).ToList();
        }

        public static IList<PatientDisease> GetDiseases(int patientId)
        {
            return new PatientObsoleteRepositoryFactory().GetPatientDiseasesRepository().GetPatientDiseases(patientId);
        }
    }

    public class PatientPrintsRepository : AbstractNHibernateRepository<PatientPrints, int>, IPatientPrintsRepository
    {
        public PatientPrintsRepository(DynamicDatabaseConfiguration sessionFactoryDynamicConfiguration)
            : base(sessionFactoryDynamicConfiguration)
        {
        }

        public IList<PatientPrints> FindByVisitId(int visitId)
        {
            return NHibernateSession.Linq<PatientPrints>().Where(p => p.Visit.ID == visitId).ToList();
        }

        public static IList<PatientPrints> GetPrints(int visitId)
        {
            return new PatientObsoleteRepositoryFactory().GetPatientPrintsRepository().FindByVisitId(visitId);
        }
    }
}
