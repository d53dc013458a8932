/*
 * Describes a subject at the top of the structure hierarchy, holding registration, tax, contact
 * and legal-form data and the institutions beneath it, which in turn hold units and cells. It
 * checks each institution's Regon against its own and derives a SubjectHcpId from register number
 * and voivode code, which Cell.OmegaId takes as input.
 */
using System.Linq;
using EHR.Import.Api.Commons;
using EHR.Import.Api.Validation;

namespace EHR.Import.Api.Structure.Subjects
{
    public class Subject : ImportData
    {
        [Required]
        public string Name { get; set; }

        [Required]
        [RegisterNumber]
        public string RegisterNumber { get; set; }

        [Required]
        public string VoivodeCode { get; set; }

        [Required]
        public Address Address { get; set; }

        [Required]
        [PhoneNumber]
        public string PhoneNumber { get; set; }

        [Email]
        public string Email { get; set; }

        [Required]
        [Regon9]
        public string Regon { get; set; }

        [Required]
        [Nip]
        public string Nip { get; set; }

        [KrsNumber]
        public string KrsNumber { get; set; }

        public BankAccount BankAccount { get; set; }

        public bool? IsVatPayer { get; set; }
        
        [Required]
        public string OrganizationalAndLegalFrameCode { get; set; }

        public string CreatingSubjectCode { get; set; }

        [Required]
        public Institution[] Institutions { get; set; }

        /// <summary>
        /// Takes the first nine characters of each institution's Regon and compares them with the
        /// subject's Regon; any mismatch makes it true, and a null list gives false. For example,
        /// subject Regon 123456789 with institution Regon 12345678900011 yields 123456789, a match.
        /// </summary>
        [False]
        public bool InstitutionRegonDoesNotMatchSubjectRegon => 
            Institutions?.Any(x => new string(x?.Regon?.Take(9).ToArray()) != Regon) ?? false;
        
        /// <summary>
        /// Depends only on RegisterNumber and VoivodeCode, so other fields can change without
        /// altering the identifier; it is built anew on every read.
        /// </summary>
        [NonValidated]
        public SubjectHcpId SubjectHcpId =>
            new SubjectHcpId
            {
                RegisterNumber = RegisterNumber, 
                VoivodeCode = VoivodeCode
            };

        /// <summary>
        /// Puts SubjectHcpId in the first Either slot, while Practice and BranoMex use the second
        /// and third.
        /// </summary>
        [NonValidated]
        public HcpId HcpId =>
            new HcpId
            {
                Id = new Either<SubjectHcpId, PracticeHcpId, BranoMexHcpId>
                {
                    First = SubjectHcpId
                }
            };
    }
} 
