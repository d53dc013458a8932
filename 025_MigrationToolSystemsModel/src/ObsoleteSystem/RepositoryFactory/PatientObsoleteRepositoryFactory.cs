using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.ObsoleteSystem.Repositories.PatientsRepository;

namespace MigrationTool.Systems.Model.ObsoleteSystem.RepositoryFactory
{
    /// <summary>
    /// Hands out the old system's patient repositories, bound to the obsolete database
    /// configuration read at construction.
    /// </summary>
    public class PatientObsoleteRepositoryFactory : IRepositoryFactory
    {
        protected DynamicDatabaseConfiguration SessionFactoryDynamicConfiguration { get; set; }

        public PatientObsoleteRepositoryFactory()
        {
            SessionFactoryDynamicConfiguration = Migration.Migration.ObsoleteDatabaseConfig;
        }

        public IPatientRepository GetPatientRepository()
        {
            return new PatientRepository(SessionFactoryDynamicConfiguration);
        }

        public IPatientVaccineRepository GetPatientVaccineRepository()
        {
            return new PatientVaccineRepository(SessionFactoryDynamicConfiguration);
        }

        public IPatientAllergiesRepository GetPatientAllergiesRepository()
        {
            return new PatientAllergiesRepository(SessionFactoryDynamicConfiguration);
        }

        public IPatientIcd10Repository GetPatientIcd10Repository()
        {
            return new PatientIcd10Repository(SessionFactoryDynamicConfiguration);
        }

        public IPatientConsultationsRepository GetPatientConsultancesRepository()
        {
            return new PatientConsultationsRepository(SessionFactoryDynamicConfiguration);
        }

        public IPatientRightRepository GetPatientRightsRepository()
        {
            return new PatientRightRepository(SessionFactoryDynamicConfiguration);
        }

        public IPatientDeathAuthRepository GetPatientDeathAuthRepository()
        {
            return new PatientDeathAuthRepository(SessionFactoryDynamicConfiguration);
        }

        public IPatientDeclarationsRepository GetPatientDeclarationsRepository()
        {
            return new PatientDeclarationsRepository(SessionFactoryDynamicConfiguration);
        }

        public IPatientVisits GetPatientVisitsRepository()
        {
            return new PatientVisistsRepository(SessionFactoryDynamicConfiguration);
        }

        public IPatientLabs GetPatientLabsRepository()
        {
            return new PatientLabsRepository(SessionFactoryDynamicConfiguration);
        }

        public IPatientServicesRepository GetPatientServicesRepository()
        {
            return new PatientServicesRepository(SessionFactoryDynamicConfiguration);
        }

        public IPatientPrintsRepository GetPatientPrintsRepository()
        {
            return new PatientPrintsRepository(SessionFactoryDynamicConfiguration);
        }

        public IPatientHospitalizationRepository GetPatientHospitalizationRepository()
        {
            return new PatientHospitalizationRepository(SessionFactoryDynamicConfiguration);
        }

        public IPatientDiseasesRepository GetPatientDiseasesRepository()
        {
            return new PatientDiseasesRepository(SessionFactoryDynamicConfiguration);
        }
    }
}
