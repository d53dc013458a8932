/*
 * Base for validators that run every single-property validator a subclass supplies against one
 * export element and collect all their errors.
 */
using System.Collections.Generic;
using System.Linq;
using EDM2Export.Common;
using EDM2Export.Interfaces;
using EHR.Import.Api;

namespace EDM2Export.Repairers
{
    public abstract class AbstractAdditionalValidator<T, TI> where T: ExportElement<TI> where TI: IImportData
    {
        protected abstract HashSet<ISinglePropertyValidator<T, TI>> RepairersDictionary { get; }

        public virtual InternalValidationError[] Validate(T element)
        {
            // A null element or null element content gives an empty array rather than running any
            // validator.
            if(element == null || element.Element == null)
                return new InternalValidationError[]{};

            return RepairersDictionary.SelectMany(r => r.Validate(element)).ToArray();
        }
    }
}
