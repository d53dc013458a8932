/*
 * Mayor's decision with a number, issuing institution, commune code and non-nullable validity
 * dates, which FromDateAfterToDate therefore always compares.
 */
namespace EHR.Import.Api.Patients.EntitlingDocuments
{
    using EHR.Import.Api.Commons;
    using EHR.Import.Api.Validation;

    public class MayorsDecision : EntitlingDocumentData
    {
        public string DecisionNumber { get; set; }

        public Date From { get; set; }

        public Date To { get; set; }

        public string IssuingInstitutionName { get; set; }

        public string CommuneCode { get; set; }

        [False] public bool FromDateAfterToDate => this.From > this.To;
    }
}
