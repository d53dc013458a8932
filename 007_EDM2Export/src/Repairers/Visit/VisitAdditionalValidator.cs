/*
 * Supplies the base class with the extra validators for exported visits: a diagnosis validator and
 * an ICD-9 interventions validator. They are held in a HashSet built once per instance and
 * returned through RepairersDictionary.
 */
using System.Collections.Generic;
using EDM2Export.Interfaces.Orders;

namespace EDM2Export.Repairers.Visit
{
    public class
    VisitAdditionalValidator : AbstractAdditionalValidator<ExportVisit, EHR.Import.Api.Orders.Visit>
    {
        protected override HashSet<ISinglePropertyValidator<ExportVisit, EHR.Import.Api.Orders.Visit>> RepairersDictionary
        {
            get { return _repairersDictionary; }
        }

        /// <summary>
        /// A HashSet gives no guaranteed enumeration order, so the two validators may be visited in
        /// either order.
        /// </summary>
        private readonly HashSet<ISinglePropertyValidator<ExportVisit, EHR.Import.Api.Orders.Visit>> _repairersDictionary =
            new HashSet<ISinglePropertyValidator<ExportVisit, EHR.Import.Api.Orders.Visit>>()
                {
                    new VisitDiagnosisValidator(),
                    new Icd9.InterventionsIcd9Validator(),
                };
    }
}
