/*
 * Describes a unit under an institution, with name, contact data, an identifier checked by the
 * UnitIdentifier attribute, and its required cells.
 */
using EHR.Import.Api.Commons;
using EHR.Import.Api.Validation;

namespace EHR.Import.Api.Structure.Subjects
{
    public class Unit : ImportData
    {
        [Required]
        public string Name { get; set; }

        public Address Address { get; set; }

        [PhoneNumber]
        public string PhoneNumber { get; set; }

        [Email]
        public string Email { get; set; }

        [Required]
        [UnitIdentifier]
        public string UnitIdentifier { get; set; }

        [Required]
        public Cell[] Cells { get; set; }
    }
}
