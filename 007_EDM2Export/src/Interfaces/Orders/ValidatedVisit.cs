/*
 * Pairs an exported visit with the errors found when validating it.
 */
using EDM2Export.Common;

namespace EDM2Export.Interfaces.Orders
{
    public class ValidatedVisit : ValidatedElement
    {
        public ValidatedVisit()
        {
            
        }
        /// <summary>
        /// The visit is kept even when errors are given, so Name can still show it.
        /// </summary>
        public ValidatedVisit(ExportVisit visit, InternalValidationError[] exportErrors)
        {
            Visit = visit;
            ExportErrors = exportErrors;
        }

        public ExportVisit Visit { get; set; }

        public override string Name
        {
            get
            {
                // DisplayText includes the "Wizyta" label before the visit description.
                if (Visit != null)
                    return Visit.DisplayText;
                return "Unknown Visit";
            }
        }
    }
}
