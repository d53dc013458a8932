/*
 * Describes one kind of medical practice a partner runs, with activity and practice kind codes,
 * fields, service scope and contact details. Its OmegaId needs the owning practice's identifier
 * passed in, since a Kind holds no link back to its practice.
 */
using EHR.Import.Api.Commons;
using EHR.Import.Api.Validation;

namespace EHR.Import.Api.Structure.Practices
{
    public class Kind : ImportData
    {
        [Required]
        public string MedicalActivityKindCode { get; set; }

        [Required]
        public string MedicalPracticeKindCode { get; set; }

        public string Fields { get; set; }

        [Required]
        public ScopeOfProvidedServices ScopeOfProvidedServices { get; set; }

        public Address Address { get; set; }

        [PhoneNumber]
        public string PhoneNumber { get; set; }

        [Email]
        public string Email { get; set; }

        [Required]
        public string KindName { get; set; }

        public bool IsDeactivated { get; set; }

        /// <summary>
        /// Fills the second Either slot with the two kind codes and Fields plus the given hcpId;
        /// Practice.PracticeHcpId yields a value of that type. Kinds that differ only in address,
        /// phone, email or name give ids with equal content.
        /// </summary>
        public OmegaId OmegaId(PracticeHcpId hcpId) =>
            new OmegaId
            {
                Id = new Either<SubjectCellOmegaId, PracticeKindOmegaId, BranoMexOmegaId>
                {
                    Second = new PracticeKindOmegaId
                    {
                        Fields = Fields, 
                        MedicalActivityKindCode = MedicalActivityKindCode,
                        MedicalPracticeKindCode = MedicalPracticeKindCode,
                        PracticeHcpId = hcpId
                    }
                }
            };
    }
}
