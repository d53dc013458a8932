/*
 * Checks the operation IDs of a patient's eWUŚ evaluations. It produces one critical error for
 * each evaluation whose non-null ID is blank or longer than 20 characters. Each error's path is
 * the base FullPropertyPath, then the array index, then the OperationId property. The translated
 * path is built from that path.
 */
using System;
using System.Linq.Expressions;

using EDM2Export.Common;
using EDM2Export.Extensions;
using EDM2Export.Interfaces.Patient;
using EHR.Import.Api;
using EHR.Import.Api.Patients;
using EHR.Import.Api.Patients.EntitlingDocuments;
using EHR.Import.Api.Validation;
using System.Collections.Generic;
using System.Linq;

namespace EDM2Export.Repairers
{
    [Obsolete]
    public class EwusOperationIdValidator : AbstractPropertyValidator<Patient, EntitlingDocument<EwusEvaluation>[]>, ISinglePropertyValidator<ExportPatient, Patient>
    {
        public EwusOperationIdValidator() : base(p => p.EntitlingDocuments.EwusEvaluations)
        {
        }

        /// <summary>
        /// Returns null, not an empty sequence, when the patient, its element, EntitlingDocuments
        /// or the evaluations array is null. Otherwise it returns an array, possibly empty.
        /// </summary>
        public IEnumerable<InternalValidationError> Validate(ExportPatient patient)
        {
            if(patient != null && patient.Element != null
                && patient.Element.EntitlingDocuments != null)
            {
                var ewusList = patient.Element.EntitlingDocuments.EwusEvaluations;
                if(ewusList != null)
                    return ewusList
                        .Select((e, i) => ValidateOperationId(e, i, patient.Element))
                        .Where(res => res != null)
                    .ToArray();
            }
            return null;
        }

        private InternalValidationError ValidateOperationId(EntitlingDocument<EwusEvaluation> e, int i, Patient patient)
        {
            // A null document, Data or OperationId is not reported; only a present but invalid ID
            // is.
            if(e != null && e.Data != null && e.Data.OperationId != null && !IsValid(e.Data.OperationId))
            {
                var translatedPath = ComposePath(i);
                return new InternalValidationError(new EDM2ExportValidationError
                {
                    Path = translatedPath,
                    Description = "Nieprawidłowy identyfikator operacji eWUŚ", 
                    Value = e.Data.OperationId,
                    TranslatedPath = ValidationErrorKindExtensions.TranslatePath(patient, translatedPath)
                }, 
                string.Format("Potwierdzenie eWUŚ z dnia {0}", e.Data.OperationDate), patient, InternalValidationError.ErrorLevel.Critical);
            }
            return null;
        }

        private bool IsValid(string operationId)
        {
            // For example, "" and "   " fail, and a 21-character ID fails, while a 20-character ID
            // passes.
            return !string.IsNullOrWhiteSpace(operationId) && operationId.Length <= 20;
        }
        private PathElement[] ComposePath(int index)
        {
            // For index 2, the path is FullPropertyPath, then the element for index 2, then the
            // path of EwusEvaluation.OperationId.
            return FullPropertyPath.Cast<PathElement>()
                .Concat(new ArrayElement(index).Yield())
                .Concat(GetPropertyPathFromLambda((Expression<Func<EwusEvaluation, string>>)(e => e.OperationId))).ToArray();
        }
    }
}
