/*
 * Reports each array item whose ICD-10 code Icd10Service cannot find as a critical validation
 * error. It uses the same two-lambda layout as the diagnosis repairers: the array first, then the
 * code within an item. Each error carries a path down to the offending code, so a repairer whose
 * FullPropertyPath names the same array can be matched to it by IsForPath.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using EDM2Export.Common;
using EDM2Export.Dictionaries.Icd10;
using EDM2Export.Extensions;
using EDM2Export.Interfaces;
using EHR.Import.Api;
using EHR.Import.Api.Validation;

namespace EDM2Export.Repairers
{
    /// <summary>
    /// T - array type
    /// </summary>
    public abstract class DiagnosisValidator<TEl, TI, T, TArrEl> : AbstractPropertyValidator<TI, T>,
        ISinglePropertyValidator<TEl, TI>
        where TEl : ExportElement<TI>
        where TI : IImportData
        where T : IEnumerable<TArrEl>
    {
        private readonly Icd10Service _icd10Service;
        readonly Property[] _pathFromArray;

        protected DiagnosisValidator(Expression<Func<TI, T>> expressionToArray,
            Expression<Func<TArrEl, string>> expressionFromArray) :
            base(expressionToArray)
        {
            this._icd10Service = new Icd10Service();
            this._pathFromArray = this.GetPropertyPathFromLambda(expressionFromArray);
        }

        protected bool IsCodeValid(string icd10Code)
        {
            // A missing code is not reported; only a code that is present but absent from the
            // dictionary counts as an error.
            if (icd10Code == null)
                return true;

            return this._icd10Service.Find(icd10Code) != null;
        }

        /// <summary>
        /// This is an iterator, so nothing is read until the result is enumerated. A null element,
        /// record or array yields no errors.
        /// </summary>
        public IEnumerable<InternalValidationError>
            Validate(TEl element)
        {
            if (element == null || element.Element == null)
                yield break;

            var arr = this.GetPropertyValue(element.Element);
            if (arr == null)
                yield break;


            int idx = 0;
            foreach (var r in arr)
            {
                var oldCode = this.GetPropertyValue(r, this._pathFromArray) as string;
                if (!this.IsCodeValid(oldCode))
                {
                    // idx counts every item, valid or not, so the path index is the item's array
                    // position. For example, the third diagnosis gives Diagnoses, [2], Icd10Code.
                    var errorPath = this.FullPropertyPath.Cast<PathElement>()
                        .Concat(new ArrayElement(idx).Yield<PathElement>())
                        .Concat(this._pathFromArray)
                        .ToArray();
                    yield return new InternalValidationError(new EDM2ExportValidationError
                    {
                        Description = "Rozpoznanie nie istnieje w nowej wersji renneMex EDM",
                        Path = errorPath,
                        TranslatedPath = element.Element.TranslatePath(errorPath),
                        Value = oldCode
                    }, element.DisplayText
                        , element.Element
                        , InternalValidationError.ErrorLevel.Critical
                    );
                }
                idx++;
            }
        }
    }
}
