/*
 * Describes a BranoMex entry with a physician name, address and phone, and derives both its HcpId
 * and its OmegaId from the physician name alone. Each id fills the third slot of its Either, the
 * slot for BranoMex values.
 */
using EHR.Import.Api.Commons;
using EHR.Import.Api.Validation;

namespace EHR.Import.Api.Structure.BranoMexs
{
    public class BranoMex : ImportData
    {
        [Required]
        public Name PhysicianName { get; set; }

        [Required]
        public Address Address { get; set; }

        [Required]
        [PhoneNumber]
        public string PhoneNumber { get; set; }
        
        public bool IsDeactivated { get; set; }

        /// <summary>
        /// Two entries with the same PhysicianName produce HcpIds with the same content, whatever
        /// their address or phone; the same holds for OmegaId below.
        /// </summary>
        [NonValidated]
        public HcpId HcpId =>
            new HcpId
            {
                Id = new Either<SubjectHcpId, PracticeHcpId, BranoMexHcpId>
                {
                    Third = new BranoMexHcpId {Name = PhysicianName}
                }
            };

        [NonValidated]
        public OmegaId OmegaId =>
            new OmegaId
            {
                Id = new Either<SubjectCellOmegaId, PracticeKindOmegaId, BranoMexOmegaId>
                {
                    Third = new BranoMexOmegaId
                    {
                        Name = PhysicianName
                    }
                }
            };
    }
}
