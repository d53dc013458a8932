/*
 * Factory contract for obsolete patient repositories: the patient itself plus vaccines, allergies,
 * Icd10, consultations, rights, death auth, declarations, visits, labs, services and prints, each
 * through its own getter.
 */
using MigrationTool.Systems.Model.ObsoleteSystem.Repositories.PatientsRepository;

namespace MigrationTool.Systems.Model.ObsoleteSystem.RepositoryFactory
{
    public interface IRepositoryFactory
    {
        //Patient stuff

        IPatientRepository GetPatientRepository();
        IPatientVaccineRepository GetPatientVaccineRepository();
        IPatientAllergiesRepository GetPatientAllergiesRepository();
        IPatientIcd10Repository GetPatientIcd10Repository();
        IPatientConsultationsRepository GetPatientConsultancesRepository();
        /// <summary>
        /// Returns IPatientRightRepository over PatientRight, not the IPatientRightsRepository that
        /// works on PatientModernRight records.
        /// </summary>
        IPatientRightRepository GetPatientRightsRepository();
        IPatientDeathAuthRepository GetPatientDeathAuthRepository();
        IPatientDeclarationsRepository GetPatientDeclarationsRepository();
        IPatientVisits GetPatientVisitsRepository();
        IPatientLabs GetPatientLabsRepository();
        IPatientServicesRepository GetPatientServicesRepository();
        IPatientPrintsRepository GetPatientPrintsRepository();
    }
}
