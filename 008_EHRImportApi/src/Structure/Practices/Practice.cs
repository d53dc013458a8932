/*
 * Describes a medical practice with its registration, tax and contact data and the required
 * partners under it. It derives a PracticeHcpId from the medical chamber code and register number
 * and wraps it in an HcpId; Kind.OmegaId, on its partners' kinds, takes a PracticeHcpId as input.
 */
using EHR.Import.Api.Commons;
using EHR.Import.Api.Validation;

namespace EHR.Import.Api.Structure.Practices
{
    public class Practice : ImportData
    {
        [Required]
        public string Name { get; set; }

        [Required]
        [RegisterNumber]
        public string RegisterNumber { get; set; }

        [Required]
        public string MedicalChamberCode { get; set; }

        [Required]
        public string OrganizationalAndLegalFrameCode { get; set; }

        [Required]
        [Regon9]
        public string Regon { get; set; }

        [Required]
        [Nip]
        public string Nip { get; set; }

        [KrsNumber]
        public string KrsNumber { get; set; }

        [Required]
        public Address Address { get; set; }
        
        [Required]
        [PhoneNumber]
        public string PhoneNumber { get; set; }

        [Email]
        public string Email { get; set; }

        public bool? IsVatPayer { get; set; }

        public BankAccount BankAccount { get; set; }

        [Required]
        public Partner[] Partners { get; set; }

        /// <summary>
        /// Uses only MedicalChamberCode and RegisterNumber, so the name, tax numbers and address do
        /// not affect the identifier; a new instance is made on every read.
        /// </summary>
        [NonValidated]
        public PracticeHcpId PracticeHcpId => new PracticeHcpId
        {
            MedicalChamberCode = MedicalChamberCode,
            RegisterNumber = RegisterNumber
        };

        /// <summary>
        /// Places PracticeHcpId in the second of the Either's three slots; reading it there builds
        /// a fresh inner object each time.
        /// </summary>
        [NonValidated]
        public HcpId HcpId => new HcpId
        {
            Id = new Either<SubjectHcpId, PracticeHcpId, BranoMexHcpId>
            {
                Second = PracticeHcpId
            }
        };
    }
}
