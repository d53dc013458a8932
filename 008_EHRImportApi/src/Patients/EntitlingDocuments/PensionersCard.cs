/*
 * Pensioner's card with series and number, issuer kind and name, issuer NIP, issue date and an
 * optional validity range. FromDateAfterToDate is true only when From and To are both present and
 * From is later.
 */
namespace EHR.Import.Api.Patients.EntitlingDocuments
{
    using EHR.Import.Api.Commons;
    using EHR.Import.Api.Validation;

    public class PensionersCard : EntitlingDocumentData
    {
        public string SeriesAndNumber { get; set; }

        public PensionersCardIssuer Issuer { get; set; }

        public Date? IssueDate { get; set; }

        public string IssuerName { get; set; }

        [Nip] public string IssuerNIP { get; set; }

        public Date? From { get; set; }

        public Date? To { get; set; }

        [False] public bool FromDateAfterToDate => this.From != null && this.To != null && this.From.Value > this.To.Value;
    }
}
