/*
 * Describes a cell, the lowest level under a subject's institutions and units, with its
 * identifier, specialty code, contact data and service scopes. Its OmegaId pairs the cell
 * identifier with a subject identifier handed in, since the cell holds no reference to its
 * subject.
 */
using EHR.Import.Api.Commons;
using EHR.Import.Api.Validation;

namespace EHR.Import.Api.Structure.Subjects
{
    public class Cell : ImportData
    {
        [Required]
        public string Name { get; set; }

        public Address Address { get; set; }

        [PhoneNumber]
        public string PhoneNumber { get; set; }

        [Email]
        public string Email { get; set; }

        [Required]
        [CellIdentifier]
        public string CellIdentifier { get; set; }

        [Required]
        public string CellSpecialtyCode { get; set; }

        public ScopeOfProvidedCellServices[] ScopesOfProvidedCellServices { get; set; }

        public bool IsDeactivated { get; set; }

        /// <summary>
        /// Fills the first Either slot; Subject.SubjectHcpId, built from register number and
        /// voivode code, gives a value of the required type, so cells with the same CellIdentifier
        /// under different subjects still get ids that differ through hcpId.
        /// </summary>
        public OmegaId OmegaId(SubjectHcpId hcpId) =>
            new OmegaId
            {
                Id = new Either<SubjectCellOmegaId, PracticeKindOmegaId, BranoMexOmegaId>
                {
                    First = new SubjectCellOmegaId
                    {
                        CellIdentifier = CellIdentifier,
                        SubjectHcpId = hcpId
                    }
                }
            };
    }

    /// <summary>
    /// Pairs a required healthcare function code with a required field of medicine and nursing
    /// code, forming one service scope of a cell.
    /// </summary>
    public class ScopeOfProvidedCellServices : ImportData
    {
        [Required]
        public string HealthcareFunctionCode { get; set; }

        [Required]
        public string FieldOfMedicineAndNursingCode { get; set; }
    }
}
