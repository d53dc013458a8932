/*
 * Pairs a validation error with an optional note on how it was repaired, and derives a repaired
 * flag from that note.
 */
using EHR.Import.Api.Validation;

namespace EDM2Export.Interfaces
{
	public class ExportError
	{
		public ExportError(ValidationError validationError, string howErrorWasRepaired)
		{
			ValidationError = validationError;
			HowErrorWasRepaired = howErrorWasRepaired;
			// A null, empty or whitespace-only note leaves WasErrorRepaired false.
			if(howErrorWasRepaired != null && howErrorWasRepaired.Trim() != string.Empty)
			{
				WasErrorRepaired = true;
			}
		}

		public bool WasErrorRepaired { get; private set; }

		public ValidationError ValidationError { get; private set; }

		public string HowErrorWasRepaired { get; private set; }
	}
}
