/*
 * Runs the import library's Validator over one import element and turns the result into
 * InternalValidationError entries tagged with a display name; exceptions during validation become
 * errors instead of propagating.
 */
using System;
using System.Linq;
using EDM2Export.Common;
using EHR.Import.Api;
using EHR.Import.Api.Validation;

namespace EDM2Export.Validators
{
    public static class ExportElementsValidators
    {
        public static InternalValidationError[] Validate(IImportData i, string displayName)
        {
            try
            {
                var result = Validator.Validate(i);
                if (result != null)
                {
                    return result.Errors.Select(e=>new InternalValidationError(e,displayName,i,InternalValidationError.ErrorLevel.Critical)).ToArray();
                }
                // A null result gives an empty array rather than null, so callers get an array in
                // every path.
                return new InternalValidationError[0];
            }
            catch (Exception e)
            {
                // Any exception becomes a single entry built from the exception and the element's
                // runtime type, which needs i to be non-null.
                return new[] { new InternalValidationError(e, displayName, i.GetType()) };
            }
        }
    }
}
