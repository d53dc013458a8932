/*
 * Holds an address in Poland. Postal code, voivodeship, county, commune, TerytCode, city and house
 * number are required; only street and flat number may be omitted.
 */
using EHR.Import.Api.Validation;

namespace EHR.Import.Api.Commons
{
	public class PolishAddress : ImportData
	{
        [Required]
        public string PostalCode { get; set; }
        [Required]
        public string Voivodeship { get; set; }
        [Required]
        public string County { get; set; }
        [Required]
        public string Commune { get; set; }
        [Required]
        public string TerytCode { get; set; }
        [Required]
        public string City { get; set; }
        public string Street { get; set; }
        [Required]
        public string HouseNo { get; set; }
        public string FlatNo { get; set; }
    }
}
