/*
 * Repairs ICD-10 codes held in an array property of an import record. One lambda points to the
 * array and a second to the code inside each item. An invalid code longer than three characters is
 * cut to its first three characters if that shorter code is known to Icd10Service, and the literal
 * "999" is passed to the subclass. Subclasses rewrite the item; this class picks the item and
 * builds the warning. Repair and SimulateRepair differ only in whether the item is changed.
 */
using System;
using System.Collections.Generic;
using EHR.Import.Api;
using EDM2Export.Common;
using EDM2Export.Dictionaries.Icd10;
using EDM2Export.Extensions;
using EDM2Export.Interfaces;
using EDM2Export.Interfaces.Users;
using EHR.Import.Api.Validation;
using System.Linq.Expressions;

namespace EDM2Export.Repairers
{
    /// <summary>
    /// T - array type
    /// </summary>
    public abstract class AbstractWrongDiagnosisCodeRepairer<TI, T, TArrEl> : AbstractPropertyRepairer<TI, T>, ISinglePropertyRepairer<TI>
        where TI : IImportData
        where T : IEnumerable<TArrEl>
    {
        private readonly Icd10Service _icd10Service;
        readonly Property[] _pathFromArray;
        protected readonly IRepairerEHRDataProvider _repairerEhrDataProvider;

        protected AbstractWrongDiagnosisCodeRepairer(Expression<Func<TI, T>> expressionToArray, Expression<Func<TArrEl, string>> expressionFromArray, IRepairerEHRDataProvider repairerEhrDataProvider) :
            base(expressionToArray)
        {
            this._icd10Service = new Icd10Service();
            // This path is relative to one array item, for example [Icd10Code], and is applied to
            // each item through GetPropertyValue.
            this._pathFromArray = this.GetPropertyPathFromLambda(expressionFromArray);
            this._repairerEhrDataProvider = repairerEhrDataProvider;
        }

        protected bool IsCodeValid(string icd10Code)
        {
            return this._icd10Service.Find(icd10Code) != null;
        }

        public override ExportWarning Repair(ExportElement<TI> element, ExportUser exportUser, PathElement[] path)
        {
            return this.TryRepair(element, exportUser, path, false);
        }

        /// <summary>
        /// Neither the error path nor the export user is read. The whole array is scanned, and the
        /// method returns after the first item it repairs or the first "999", so one call changes
        /// at most one item. Null means nothing was done.
        /// </summary>
        private ExportWarning TryRepair(ExportElement<TI> element, ExportUser exportUser, PathElement[] path, bool simulateOnly)
        {
            if (element != null && element.Element is IImportData)
            {
                var arr = this.GetPropertyValue(element.Element); 
                if (arr != null)
                {
                    foreach (var r in arr)
                    {
                        var oldCode = this.GetPropertyValue(r, this._pathFromArray) as string;
                        // "999" has three characters, so the length test keeps it out of this
                        // branch and it reaches the else branch.
                        if (oldCode != null && !this.IsCodeValid(oldCode) && oldCode.Length > 3)
                        {
                            var trimmedCode = this.TrimCode(oldCode);
                            if (this.IsCodeValid(trimmedCode))
                            {
                                if (!simulateOnly)
                                {
                                    this.RepairIcd10(r);
                                    // In a real run the warning reports the value the subclass
                                    // actually stored; in simulation it reports the locally
                                    // trimmed code.
                                    var nowyKod = this.GetPropertyValue(r, this._pathFromArray) as string;
                                    return this.GetRepairDetails(nowyKod, simulateOnly, oldCode);
                                }
                                else
                                {
                                    return this.GetRepairDetails(trimmedCode, simulateOnly, oldCode);
                                }
                            }
                        }
                        else if (oldCode == "999")
                        {
                            return this.Repair999(r, simulateOnly);
                        }
                    }
                }
            }

            return null;
        }

       

        protected abstract ExportWarning Repair999(TArrEl el, bool simulateOnly);
        protected abstract void RepairIcd10(TArrEl el);

        private ExportWarning GetRepairDetails(string newCode, bool simulateOnly, string oldValue)
        {
            return new ExportWarning(HowWasFixed.ChangedValue,
                $"Zmieniono kod ICD-10 z {oldValue} na {newCode}", simulateOnly, newCode);
        }

        protected string TrimCode(string code)
        {
            // Example: " F32.1 " is trimmed to "F32.1" and becomes "F32".
            return code.Trim().Substring(0, 3);
        }

        public override ExportWarning SimulateRepair(ExportElement<TI> element, ExportUser exportUser, PathElement[] path)
        {
            return this.TryRepair(element, exportUser, path, true);
        }


        /// <summary>
        /// A null oldComment interpolates as an empty string, so the result then starts with "., ".
        /// The timestamp uses local time.
        /// </summary>
        protected string GetNewCommentContent(string oldComment, string oldCode)
        {
            // example: F32.1 - Średnio ciężki epizod depresyjny., F32.1 - Zespół depresyjny. Data importu 29-10-2018 17:00
            return $"{oldComment}., {oldCode} - {this._repairerEhrDataProvider.GetIcd10Name(oldCode)}. Data importu {DateTime.Now.ToString("dd-MM-yyyy HH:mm")}";
        }
    }
}
