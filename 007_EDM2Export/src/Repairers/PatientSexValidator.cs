/*
 * Reports a critical validation error when a patient's PESEL, having passed the general PESEL
 * check, disagrees with the recorded sex. The comparison itself is done by SexValidator. The error
 * value shows the PESEL and the translated sex. A consistent patient yields an empty sequence.
 */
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
	public class PatientSexValidator : AbstractPropertyValidator<Patient, Sex>, ISinglePropertyValidator<ExportPatient, Patient>
    {
		public PatientSexValidator() : base(p => p.Sex)
		{
		}

		public IEnumerable<InternalValidationError> Validate(ExportPatient element)
		{
			var p = element.Element;
			// A missing PESEL or one that fails general validation skips the sex comparison
			// entirely.
			if (p.Identifiers != null && p.Identifiers.Pesel != null && Validation.Validate(() => p.Identifiers.Pesel))
			{
				if (!SexValidator.IsValid(p.Identifiers.Pesel, p.Sex))
				{
					InternalValidationError result;
				    var edm2ExportValidationError = new EDM2ExportValidationError
				    {
				        Description = "Pesel pacjenta jest niezgodny z płcią",
				        Path = FullPropertyPath,
				        TranslatedPath = TranslatedPropertyName,
						Value = String.Format("Pesel: {0}, Płeć {1}", p.Identifiers.Pesel, p.Sex.Translate())
				    };
				    result = new InternalValidationError(edm2ExportValidationError, element.Name, p, InternalValidationError.ErrorLevel.Critical);
					yield return result;
				}
			}
		}
    }
}
