/*
 * Certificate with issuer NIP, name, issue date, issuer name and an optional validity range.
 * FromDateAfterToDate is true only when both bounds exist and From is later.
 */
namespace EHR.Import.Api.Patients.EntitlingDocuments
{
    using EHR.Import.Api.Commons;
    using EHR.Import.Api.Validation;

    public class Certificate : EntitlingDocumentData
    {
        [Nip] public string IssuerNIP { get; set; }

        public string Name { get; set; }

        public Date? IssueDate { get; set; }

        public string IssuerName { get; set; }

        public Date? From { get; set; }

        public Date? To { get; set; }

        [False] public bool FromDateAfterToDate => this.From != null && this.To != null && this.From.Value > this.To.Value;
    }
}
