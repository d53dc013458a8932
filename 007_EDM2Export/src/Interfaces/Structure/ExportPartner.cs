/*
 * Holds a partner together with the cell it is exported under.
 */
using EHR.Import.Api.Structure.Practices;

namespace EDM2Export.Interfaces.Structure
{
	public class ExportPartner
	{
		public Partner Partner { get; set; }
		public ExportOmegaId OmegaIds { get; set; }
	}
}
