/*
 * Describes a guardian who is not a patient. Name and PESEL are required, and the PESEL, phone and
 * email fields carry their own validation attributes.
 */
using EHR.Import.Api.Commons;
using EHR.Import.Api.Validation;

namespace EHR.Import.Api.Guardianships
{
    public class ExternalPersonData : ImportData
	{
        [Required]
        public Name Name { get; set; }
        [Required]
        [Pesel]
        public string Pesel { get; set; }
        public Sex Sex { get; set; }
        public Address ContactAddress { get; set; }
        [PhoneNumber]
        public string ContactPhoneNumber { get; set; }
        [Email]
        public string EmailAddress { get; set; }
    }
}
