using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using EDM2Export.Common;
using EDM2Export.Interfaces.Patient;
using EDM2Export.Validators;
using EHR.Import.Api.Commons;
using EHR.Import.Api.Patients;
using EDM2Export.Extensions;

namespace EDM2Export.Repairers
{
	public class PatientBirthDateValidator : AbstractPropertyValidator<Patient, Date?>, ISinglePropertyValidator<ExportPatient, Patient>
    {
		public PatientBirthDateValidator() : base(p => p.BirthDate)
		{
		}

		private readonly BirthDateValidator _birthDateValidator = new BirthDateValidator();

		/// <summary>
		/// Runs only when enumerated. It yields at most one critical error, and nothing for a
		/// consistent patient.
		/// </summary>
		public IEnumerable<InternalValidationError> Validate(ExportPatient element)
		{
			var p = element.Element;
			// Patients with no PESEL, or with a PESEL that fails the general check, are not
			// compared against the birth date here.
			if (p.Identifiers != null && p.Identifiers.Pesel != null && Validation.Validate(() => p.Identifiers.Pesel))
			{
				if (!_birthDateValidator.IsValid(p.Identifiers.Pesel, p.BirthDate))
				{
					InternalValidationError result;
				    var edm2ExportValidationError = new EDM2ExportValidationError
				    {
				        Description = "Pesel pacjenta jest niezgodny z datą urodzenia",
				        Path = FullPropertyPath,
				        TranslatedPath = TranslatedPropertyName,
				        Value = p.BirthDate.HasValue ? String.Format("Pesel: {0}, Data urodzenia {1}", p.Identifiers.Pesel, p.BirthDate.Value.ToShortDateString()) : String.Format("Pesel: {0}, brak daty urodzenia", p.Identifiers.Pesel)
				    };
				    result = new InternalValidationError(edm2ExportValidationError, element.Name, p, InternalValidationError.ErrorLevel.Critical);
					yield return result;
				}
			}
		}
	}
}
