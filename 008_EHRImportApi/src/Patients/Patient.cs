/*
 * Root record for importing one patient. It holds identification data, the provider and file ID
 * that form its PatientId, personal and contact details, medical history, drugs and entitling
 * documents. Three derived flags cover identifiers on a newborn, a birth after death and the same
 * ongoing diagnosis listed twice. Nested types such as Identifiers, Diagnosis and
 * AllEntitlingDocuments carry their own checks.
 */
using System;
using System.Linq;
using EHR.Import.Api.Commons;
using EHR.Import.Api.Validation;

namespace EHR.Import.Api.Patients
{
    public class Patient : ImportData
    {
        /// <summary>
        /// Holds either a Name or an UnidentifiedPatientData.
        /// </summary>
        [Required] public Either<Name, UnidentifiedPatientData> IdentificationData { get; set; }

        [Required] public HcpId Hcp { get; set; }

        /// <summary>
        /// Built anew from FileId and Hcp on every read, so it always reflects their current
        /// values; it has no setter.
        /// </summary>
        [NonValidated] public PatientId PatientId => new PatientId { FileId = this.FileId, HcpId = this.Hcp };
        
        [Required] public string FileId { get; set; }

        public DateTimeOffset CreationMoment { get; set; }

        public DeactivationData DeactivationData { get; set; }

        public Identifiers Identifiers { get; set; }

        public bool IsNewborn { get; set; }

        public string BirthPlace { get; set; }

        public Date? BirthDate { get; set; }

        public Sex Sex { get; set; }

        public BloodType? BloodType { get; set; }

        public DeathData DeathData { get; set; }

        public AddressData AddressData { get; set; }

        [PhoneNumber] public string PhoneNumber { get; set; }

        public string OtherPhoneNumber { get; set; }

        [Email] public string Email { get; set; }

        /// <summary>
        /// Resolves to Patients.Diagnosis, whose Passed flag the duplicate check reads.
        /// </summary>
        public Diagnosis[] Diagnoses { get; set; }

        public string[] CarrierStates { get; set; }

        public string[] Allergies { get; set; }
        
        public string[] DrugIndications { get; set; }

        [Required] public EntitlingDocuments.AllEntitlingDocuments EntitlingDocuments { get; set; }

        public AdditionalEntitlementDocument[] AdditionalEntitlementDocuments { get; set; }

        public FamilyHistoryEntry[] FamilyHistoryEntries { get; set; }

        public ExternalTreatmentHistoryEntry[] ExternalTreatmentHistoryEntries { get; set; }

        public Note[] Notes { get; set; }

        public Authorization[] Authorizations { get; set; }

        public Addictions Addictions { get; set; }

        public ImagingExaminationResult[] ImagingExaminationResults { get; set; }

        public File[] Attachments { get; set; }

        public string NfzDivisionCode { get; set; }

        public ChronicallyTakenRegularDrug[] ChronicallyTakenRegularDrugs { get; set; }

        public ChronicallyTakenCustomisedDrug[] ChronicallyTakenCustomisedDrugs { get; set; }

        /// <summary>
        /// A newborn with any Identifiers object gives true, even one whose AreEmpty is true.
        /// </summary>
        [False] public bool IsNewbornAndHasIdentifiers => this.IsNewborn && this.Identifiers != null;

        /// <summary>
        /// When DeathData is null the right side is null and the lifted comparison yields false,
        /// just as it does when BirthDate is null.
        /// </summary>
        [False] public bool HasBirthDateAfterDeathDate => this.BirthDate != null && this.BirthDate > this.DeathData?.Date;

        /// <summary>
        /// Counts the diagnoses that have not passed per ICD-10 code and takes the largest count. A
        /// null array becomes empty, and DefaultIfEmpty keeps Max from throwing on an empty
        /// sequence. Example: two ongoing X and one passed X give a count of 2, so true.
        /// </summary>
        [False]
        public bool HasTheSameOngoingDiagnoseTwoTimes => (this.Diagnoses ?? new Diagnosis[0])
            .Where(x => !x.Passed)
            .GroupBy(x => x.Icd10Code)
            .Select(x => x.Count())
            .DefaultIfEmpty(0)
            .Max() > 1;
    }
}
