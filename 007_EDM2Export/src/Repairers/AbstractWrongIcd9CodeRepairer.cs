/*
 * Finds the first element of a selected collection whose ICD-9 code the Icd9Service cannot find,
 * and reports it as an ExportWarning. The constructor turns one lambda into the collection
 * selector kept by the base class, and a second into a property path read from each element.
 * Repair and SimulateRepair both go through TryRepair. The only difference is whether the subclass
 * hook RepairIcd9 is called on the offending element. At most one element is handled per call.
 */
using System;
using System.Collections.Generic;
using EDM2Export.Common;
using EDM2Export.Dictionaries.Icd9;
using EDM2Export.Interfaces;
using EDM2Export.Interfaces.Patient;
using EDM2Export.Interfaces.Users;
using EHR.Import.Api;
using System.Linq.Expressions;
using EHR.Import.Api.Validation;

namespace EDM2Export.Repairers
{
    public abstract class AbstractWrongIcd9CodeRepairer<TI, T, TArrEl> : AbstractPropertyRepairer<TI, T> , ISinglePropertyRepairer<TI>
        where TI : IImportData
        where T : IEnumerable<TArrEl>
    {
        readonly Icd9Service _Icd9Service;
        private readonly Property[] _pathFromArray;

        protected AbstractWrongIcd9CodeRepairer(Expression<Func<TI, T>> expressionToArray, Expression<Func<TArrEl, string>> expressionFromArray) : base(expressionToArray)
        {
            _Icd9Service = new Icd9Service();
            // Path from one collection element to its code string, read per element by
            // GetPropertyValue; for InterventionsIcd9Repairer it resolves to Icd9Code.
            _pathFromArray = GetPropertyPathFromLambda(expressionFromArray);
        }

        protected bool IsCodeValid(string icd9Code)
        {
            // A code counts as valid exactly when Find returns a non-null entry.
            return (_Icd9Service.Find(icd9Code) != null);
        }

        public override ExportWarning Repair(ExportElement<TI> element, ExportUser exportUser, PathElement[] path)
        {
            return TryRepair(element, exportUser, path, false);
        }

        private ExportWarning TryRepair(ExportElement<TI> element, ExportUser exportUser, PathElement[] path, bool simulateOnly)
        {
            if ((element != null) && (element.Element != null))
            {
                var arrayOfIcd9 = GetPropertyValue(element.Element);
                if (arrayOfIcd9 != null)
                {
                    foreach (var interventionWithProcedure in arrayOfIcd9)
                    {
                        var icd9Code = GetPropertyValue(interventionWithProcedure, _pathFromArray) as string;
                        // Null codes are skipped rather than treated as invalid. Example: with
                        // codes known, null, unknown, the loop passes the first two and stops at
                        // the third, and later elements are not examined.
                        if ((icd9Code != null) && (!IsCodeValid(icd9Code)))
                        {
                            // In simulation the element stays unchanged, but the same warning is
                            // returned, flagged with simulateOnly.
                            if (!simulateOnly)
                            {
                                RepairIcd9(interventionWithProcedure);
                            }
                            return GetRepairDetails(icd9Code, simulateOnly);
                        }
                    }
                }
            }
            return null;
        }

        protected abstract void RepairIcd9(TArrEl el);


        private ExportWarning GetRepairDetails(string code, bool simulateOnly)
        {
            return new ExportWarning(HowWasFixed.ChangedValue,
                "Przeniesiono kod ICD-9 " +
                code +
                " do treści zabiegu", simulateOnly, code);
        }

        public override ExportWarning SimulateRepair(ExportElement<TI> element, ExportUser exportUser, PathElement[] path)
        {
            return TryRepair(element, exportUser, path, true);
        }
    }
}
