/*
 * Factory contract for the modern patient repositories: the patient itself plus vaccines,
 * allergies, consultances, death auth, declarations, visits, labs, services and prints.
 */
using MigrationTool.Systems.Model.ModernSystem.Repositories.PatientsRepository;

namespace MigrationTool.Systems.Model.ModernSystem.RepositoryFactory
{
    public interface IPatientRepositoryFactory
    {
            IPatientRepository GetPatientRepository();
            IPatientVaccines GetPatientVaccines();
            IPatientAllergies GetPatientAllergies();
            IPatientConsultances GetPatientConsultances();
            IPatientDeathAuth GetPatientDeathAuth();
            IPatientDeclarationsRepository GetDeclarationsRepository();
            /// <summary>
            /// Returns the concrete PatientVisistsRepository type rather than an interface, so
            /// callers of this getter depend on that class.
            /// </summary>
            PatientVisistsRepository GetPatientVisitsRepository();
            IPatientLabsRepository GetPatientLabsRepository();
            IPatientServicesRepository GetPatientServicesRepository();
            IPatientPrintsRepository GetPatientPrintsRepository();
    }
}
