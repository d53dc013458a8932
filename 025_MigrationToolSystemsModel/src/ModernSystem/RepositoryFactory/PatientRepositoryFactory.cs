/*
 * Gives access to the modern database's patient repository and the repositories for data tied to a
 * patient, such as vaccines, allergies, hospitalizations, declarations, visits, labs, services and
 * prints. The constructor stores Migration.Migration.ModernDatabaseConfig, and each accessor
 * returns a newly constructed repository sharing that configuration. Nothing is cached between
 * calls.
 */
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.Migration;
using MigrationTool.Systems.Model.ModernSystem.Repositories.PatientsRepository;

namespace MigrationTool.Systems.Model.ModernSystem.RepositoryFactory
{
    public class PatientRepositoryFactory : IPatientRepositoryFactory
    {
        protected DynamicDatabaseConfiguration SessionFactoryDynamicConfiguration { get; set; }

        public PatientRepositoryFactory()
        {
            // Taken once at construction; reassigning ModernDatabaseConfig later does not affect
            // the repositories this factory returns.
            SessionFactoryDynamicConfiguration = Migration.Migration.ModernDatabaseConfig;
        }

        /// <summary>
        /// Returns a new PatientRepository, the one that matches patients by decrypted Pesel, name
        /// and surname.
        /// </summary>
        public IPatientRepository GetPatientRepository()
        {
            return new PatientRepository(SessionFactoryDynamicConfiguration);
        }

        public IPatientVaccines GetPatientVaccines()
        {
            return new PatientVaccinesRepository(SessionFactoryDynamicConfiguration);
        }

        public IPatientAllergies GetPatientAllergies()
        {
            return new PatientAllergiesRepository(SessionFactoryDynamicConfiguration);
        }

        public IPatientConsultances GetPatientConsultances()
        {
            return new PatientConsultancesRepository(SessionFactoryDynamicConfiguration);
        }

        public IPatientDeathAuth GetPatientDeathAuth()
        {
            return new PatientDeathAuthRepository(SessionFactoryDynamicConfiguration);
        }

        public IPatientRightsRepository GetPatientRights()
        {
            return new PatientRightsRepository(SessionFactoryDynamicConfiguration);
        }

        public IPatientHospitalizations GetPatientHospitalizations()
        {
            return new PatientHospitalizationsRepository(SessionFactoryDynamicConfiguration);
        }

        public IPatientDeclarationsRepository GetDeclarationsRepository()
        {
            return new PatientDeclarationsRepository(SessionFactoryDynamicConfiguration);
        }

        /// <summary>
        /// Unlike the other accessors, this returns the concrete PatientVisistsRepository class
        /// instead of an interface, so callers see that class's full public surface.
        /// </summary>
        public PatientVisistsRepository GetPatientVisitsRepository()
        {
            return new PatientVisistsRepository(SessionFactoryDynamicConfiguration);
        }

        public IPatientLabsRepository GetPatientLabsRepository()
        {
            return new PatientLabsRepository(SessionFactoryDynamicConfiguration);
        }

        public IPatientServicesRepository GetPatientServicesRepository()
        {
            return new PatientServicesRepository(SessionFactoryDynamicConfiguration);
        }

        /// <summary>
        /// Like the rest, builds a new repository on each call with this factory's configuration.
        /// </summary>
        public IPatientPrintsRepository GetPatientPrintsRepository()
        {
            return new PatientPrintsRepository(SessionFactoryDynamicConfiguration);
        }
    }
}
