/*
 * Pairs an exported schedule with its validation errors, named by the schedule's date.
 */
using EDM2Export.Common;
using EDM2Export.Extensions;

namespace EDM2Export.Interfaces.Workhours
{
    public class ValidatedWorkhours : ValidatedElement
    {
        /// <summary>
        /// Leaves Workhours null, so Name returns "UNKNOWN" until it is assigned.
        /// </summary>
        public ValidatedWorkhours()
        {
        }

        public ValidatedWorkhours(ExportWorkhours w, InternalValidationError[] exportErrors)
        {
            Workhours = w;
            ExportErrors = exportErrors;
        }

        public ExportWorkhours Workhours { get; set; }

        /// <summary>
        /// Both the wrapper and its element are checked; the name shows only the date, so schedules
        /// on the same day share a name.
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
