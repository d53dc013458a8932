/*
 * Lab results grouped under one optional date; each LabTestResult needs a name and may carry a
 * unit, a text value and decimal reference limits.
 */
using EHR.Import.Api.Commons;
using EHR.Import.Api.Validation;

namespace EHR.Import.Api.Orders
{
    public class LabTestResultsGroup : ImportData
    {
        public Date? Date { get; set; }

        public LabTestResult[] Results { get; set; }
    }

    public class LabTestResult : ImportData
    {
        [Required] public string Name { get; set; }

        public string Unit { get; set; }

        /// <summary>
        /// Value is free text, so nothing here compares it with the decimal limits.
        /// </summary>
        public string Value { get; set; }

        public decimal? LowerReferenceLimit { get; set; }

        public decimal? UpperReferenceLimit { get; set; }
    }
}
