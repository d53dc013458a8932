/*
 * Any other entitling document, with a required name and issuer name and an optional number, Npwz,
 * issuer NIP and validity range. The date check fires only when both dates are set. This is
 * separate from Patients.OtherDocument, which is an identity document.
 */
namespace EHR.Import.Api.Patients.EntitlingDocuments
{
    using EHR.Import.Api.Commons;
    using EHR.Import.Api.Validation;

    public class OtherDocument : EntitlingDocumentData
    {
        [Required] public string Name { get; set; }

        public string Number { get; set; }

        public Date? IssueDate { get; set; }

        [Required] public string IssuerName { get; set; }

        public string Npwz { get; set; }

        [Nip] public string IssuerNIP { get; set; }

        public Date? From { get; set; }

        public Date? To { get; set; }

        [False] public bool FromDateAfterToDate => this.From != null && this.To != null && this.From.Value > this.To.Value;
    }
}
