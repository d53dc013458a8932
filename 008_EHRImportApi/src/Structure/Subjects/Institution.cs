/*
 * Describes an institution within a subject, with name, contact data, a Regon checked by the
 * Regon14 attribute, an activity kind code and its required units; Subject checks that the first
 * nine characters of this Regon match its own.
 */
using EHR.Import.Api.Commons;
using EHR.Import.Api.Validation;

namespace EHR.Import.Api.Structure.Subjects
{
    public class Institution : ImportData
    {
        [Required]
        public string Name { get; set; }

        public Address Address { get; set; }

        [PhoneNumber]
        public string PhoneNumber { get; set; }

        [Email]
        public string Email { get; set; }

        [Required]
        [Regon14]
        public string Regon { get; set; }

        [Required]
        public string MedicalActivityKindCode { get; set; }

        [Required]
        public Unit[] Units { get; set; }
    }
}
