/*
 * Pairs an exported guardian with the errors found when validating it.
 */
using EDM2Export.Common;

namespace EDM2Export.Interfaces.Guardian
{
    public class ValidatedGuardian : ValidatedElement
    {
        public ValidatedGuardian(ExportGuardian guardian, InternalValidationError[] exportErrors)
        {
            Guardian = guardian;
            ExportErrors = exportErrors;
        }

        public ExportGuardian Guardian { get; set; }

        public override string Name
        {
            get
            {
                // Uses the raw Name, without the label prefix that DisplayText adds.
                if (Guardian != null)
                    return Guardian.Name;
                return "Unknown ExportGuardian";
            }
        }
    }
}
