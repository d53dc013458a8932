/*
 * Immutable lookup results: a commune with its voivodeship, county and Teryt code, and an address
 * that also carries the matched row's postal code.
 */
namespace FENLEVIA.AddressFixer
{
	public class FixedCommune
	{
		public string Voivodeship { get; private set; }
		public string County { get; private set; }
		public string Commune { get; private set; }
		public string Teryt { get; private set; }

		public FixedCommune(string voivodeship, string county, string commune, string teryt)
		{
			Voivodeship = voivodeship;
			County = county;
			Commune = commune;
			Teryt = teryt;
		}
	}

	public class FixedAddress : FixedCommune
	{
		public string PostalCode { get; private set; }

		public FixedAddress(string voivodeship, string county, string commune, string teryt, string postalCode)
			: base(voivodeship, county, commune, teryt)
		{
			PostalCode = postalCode;
		}
	}
}
