/*
 * Insurance card with issuer NIP, series and number, issue date, issuer name and an optional
 * validity range. FromDateAfterToDate needs both bounds, so either one missing gives false.
 */
namespace EHR.Import.Api.Patients.EntitlingDocuments
{
    using EHR.Import.Api.Commons;
    using EHR.Import.Api.Validation;

    public class InsuranceCard : EntitlingDocumentData
    {
        [Nip] public string IssuerNIP { get; set; }

        public string SeriesAndNumber { get; set; }

        public Date? IssueDate { get; set; }

        public string IssuerName { get; set; }

        public Date? From { get; set; }

        public Date? To { get; set; }

        [False] public bool FromDateAfterToDate => this.From != null && this.To != null && this.From.Value > this.To.Value;
    }
}
