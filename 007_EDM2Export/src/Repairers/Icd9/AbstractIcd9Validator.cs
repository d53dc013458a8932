/*
 * Checks that every code found inside an array property of an import element exists in the ICD-9
 * dictionary served by Icd9Service. The first expression selects the array from the element and
 * the second selects the code string from each item. Each unknown code yields one Critical
 * InternalValidationError whose path runs through the item's index to the code property. Errors
 * are produced lazily, as the result is enumerated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using EHR.Import.Api.Commons;

using System.Linq.Expressions;
using EHR.Import.Api.Patients;
using EDM2Export.Common;
using EHR.Import.Api.Validation;
using EDM2Export.Repairers;
using EDM2Export.Dictionaries.Icd9;
using EDM2Export.Extensions;
using EHR.Import.Api;
using EDM2Export.Interfaces;


namespace EDM2Export.Repairers.Icd9
{
    public abstract class AbstractIcd9Validator<TEl, TI, T, TArrEl> : AbstractPropertyValidator<TI, T>, ISinglePropertyValidator<TEl, TI>
        where TEl : ExportElement<TI>
        where TI : IImportData
        where T :IEnumerable<TArrEl>
    {
        private readonly Icd9Service _icd9Service;

        private readonly EHR.Import.Api.Validation.Property[] _pathFromArray;

        protected AbstractIcd9Validator(Expression<Func<TI, T>> expressionToArray, Expression<Func<TArrEl, string>> expressionFromArray)
            : base(expressionToArray)
        {
            // Each validator instance creates its own Icd9Service.
            _icd9Service = new Icd9Service();
            // The item-level path is computed once here and reused for every array item.
            _pathFromArray = this.GetPropertyPathFromLambda<TArrEl, string>(expressionFromArray);
        }

        protected bool IsCodeValid(string icd9Code)
        {
            // A null code counts as valid, so only non-null codes that are missing from the
            // dictionary are reported.
            if(icd9Code == null)
                return true;

            return _icd9Service.Find(icd9Code) != null;
        }

        /// <summary>
        /// This is an iterator, so no work happens until enumeration. A null element, a null
        /// Element or a null array yields nothing.
        /// </summary>
        public IEnumerable<InternalValidationError> Validate(TEl element)
        {
            if (element != null && element.Element != null)
            {
                T arr = GetPropertyValue(element.Element);
                if (arr != null)
                {
                    int i = 0;
                    foreach (var arrEl in arr)
                    {
                        // A value that is not a string becomes null through the as cast and is
                        // treated as valid.
                        string val = (GetPropertyValue(arrEl, _pathFromArray)) as string;
                        if (!IsCodeValid(val))
                        {
                            EHR.Import.Api.Validation.PathElement pathElement = new EHR.Import.Api.Validation.ArrayElement(i);
                            // For example, the third item (i = 2) gets the array's property path,
                            // then index 2, then the code's property path.
                            var newPath = FullPropertyPath.Cast<EHR.Import.Api.Validation.PathElement>().Concat(pathElement.Yield()).Concat(_pathFromArray).ToArray();
                            var err = new EDM2ExportValidationError()
                                {
                                    Description = "Procedura nie istnieje w nowej wersji eMPendium EDM",
                                    Path = newPath,
                                    TranslatedPath = element.Element.TranslatePath(newPath),
                                    Value = val
                                };

                            yield return new InternalValidationError(err, element.DisplayText, element.Element, InternalValidationError.ErrorLevel.Critical);
                        }
                        // The counter advances for valid items too, so the index always matches
                        // the item's position in the array.
                        i++;
                    }
                }
            }
            yield break;
        }
    }
}
