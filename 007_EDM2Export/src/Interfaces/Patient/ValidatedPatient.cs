/*
 * Pairs an exported patient with either validation errors or an exception that stopped its export.
 */
using EDM2Export.Common;
using EDM2Export.Interfaces.Guardian;
using EDM2Export.Validators;

namespace EDM2Export.Interfaces.Patient
{
    public class ValidatedPatient : ValidatedElement
    {
        /// <summary>
        /// Patient is set first because the Exception setter reads Name, which uses Patient to
        /// label the single error it builds; afterwards ExportErrors returns that error and IsValid
        /// is false.
        /// </summary>
        public ValidatedPatient(ExportPatient patient, System.Exception ex)
        {
            Patient = patient;
            Exception = ex;
        }
        public ValidatedPatient(ExportPatient patient, InternalValidationError[] exportErrors)
        {
            Patient = patient;
            ExportErrors = exportErrors;
        }
		public ExportPatient Patient { get; private set; }

        public override string Name
        {
            get
            {
                if (Patient != null)
                    return Patient.DisplayText;
                // Fallback when no patient was loaded.
                return "UNKNOWN ExportPatient";
            }
        }
    }
}
