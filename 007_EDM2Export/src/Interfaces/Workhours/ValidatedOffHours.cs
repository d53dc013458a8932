/*
 * Pairs an exported off-hours appointment with its validation errors, named by the appointment's
 * date.
 */
using EDM2Export.Common;
using EDM2Export.Extensions;

namespace EDM2Export.Interfaces.Workhours
{
	public class ValidatedOffHours : ValidatedElement
	{
		public ValidatedOffHours()
		{
		}

		public ValidatedOffHours(ExportOffHours w, InternalValidationError[] exportErrors)
		{
			Workhours = w;
			ExportErrors = exportErrors;
		}

		public ExportOffHours Workhours { get; set; }

		/// <summary>
		/// Both the wrapper and its element are checked, since an element built from an exception
		/// has no data.
		/// </summary>
		public override string Name
		{
			get
			{
				if (Workhours != null && Workhours.Element != null)
					return Workhours.Element.Date.ToShortDateString();
				return "UNKNOWN";
			}
		}
	}
}
