/*
 * Rmua document with issuer NIP, series and number, issue date, issuer name and an optional
 * validity range. FromDateAfterToDate gives false whenever either bound is missing.
 */
namespace EHR.Import.Api.Patients.EntitlingDocuments
{
    using EHR.Import.Api.Commons;
    using EHR.Import.Api.Validation;

    public class Rmua : EntitlingDocumentData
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
