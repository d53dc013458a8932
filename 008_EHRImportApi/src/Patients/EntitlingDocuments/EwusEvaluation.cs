/*
 * Ewus evaluation holding an operation ID checked by EwusOperationId, an operation date and a
 * confirmation end date; both dates are non-nullable and always compared.
 */
namespace EHR.Import.Api.Patients.EntitlingDocuments
{
    using EHR.Import.Api.Commons;
    using EHR.Import.Api.Validation;

    public class EwusEvaluation : EntitlingDocumentData
    {
        [Required]
        [EwusOperationId]
        public string OperationId { get; set; }

        public Date OperationDate { get; set; }

        public Date InsuranceConfirmationValidTo { get; set; }

        [False] public bool OperationDateAfterInsuranceConfirmationValidTo => this.OperationDate > this.InsuranceConfirmationValidTo;
    }
}
