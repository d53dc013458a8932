/*
 * Checks a patient's NFZ division code. A missing code is accepted; otherwise the code must be a
 * number from 1 to 16. IsValid is shared with the repairer. Validate turns a failure into a single
 * critical error that shows the code.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Text.RegularExpressions;
using EDM2Export.Common;
using EDM2Export.Interfaces;
using EDM2Export.Interfaces.Patient;
using EDM2Export.Interfaces.Users;
using EDM2Export.Validators;
using EHR.Import.Api;
using EHR.Import.Api.Patients;

namespace EDM2Export.Repairers
{
	public class PatientNfzDepartmentValidator : AbstractPropertyValidator<Patient, string>, ISinglePropertyValidator<ExportPatient, Patient>
    {
		public PatientNfzDepartmentValidator() : base(p => p.NfzDivisionCode)
		{
		}

		public IEnumerable<InternalValidationError> Validate(ExportPatient patient)
		{
			if (patient != null && !IsValid(patient.Element))
			{
                var edm2ExportValidationError = new EDM2ExportValidationError
                {
                    Description = "Nieznany kod oddziału NFZ",
                    Path = FullPropertyPath,
                    TranslatedPath = TranslatedPropertyName,
                    Value = string.Format("Kod oddziału NFZ: {0}", patient.Element.NfzDivisionCode)
                };
                var validationError = new InternalValidationError(edm2ExportValidationError, patient.DisplayText, patient.Element, InternalValidationError.ErrorLevel.Critical);
				yield return validationError;
			}
		}

		public override bool IsValid(Patient element)
		{
			// A null patient or a null code passes. A whitespace-only code fails in Validate.
			if (element == null || element.NfzDivisionCode == null)
				return true;
			return Validate(element.NfzDivisionCode);
		}

		private bool Validate(string nfzCode)
		{
			int code;
			// Checks, in order: the code is non-blank, contains two consecutive digits somewhere,
			// parses as an int, and lies in range. For example, "07" parses to 7 and passes, "17"
			// fails the range check, and "5" fails the digit check even though 5 is in range.
			return !string.IsNullOrWhiteSpace(nfzCode) && Regex.IsMatch(nfzCode, @"\d{2}") && int.TryParse(nfzCode, out code) && IsInNfzRange(code);
		}

		private bool IsInNfzRange(int nfzCode)
		{
			// The range is inclusive of 16 and exclusive of 0, so the accepted values are 1 to 16.
			return nfzCode <= 16 && nfzCode > 0;
		}
	}
}
