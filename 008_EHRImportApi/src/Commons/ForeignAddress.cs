/*
 * Holds a non-Polish address. Country code, country name, city and house number are required,
 * while postal code, street and flat number may be omitted.
 */
using EHR.Import.Api.Validation;

namespace EHR.Import.Api.Commons
{
    public class ForeignAddress : ImportData
	{
        [Required]
        public string CountryCode { get; set; }
        [Required]
        public string CountryName { get; set; }
        public string PostalCode { get; set; }
        [Required]
        public string City { get; set; }
        public string Street { get; set; }
        [Required]
        public string HouseNo { get; set; }
        public string FlatNo { get; set; }
    }
}
