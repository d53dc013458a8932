/*
 * Residence card with a required series and number, issuer and permission kind, and non-nullable
 * issue and expiration dates.
 */
namespace EHR.Import.Api.Patients.EntitlingDocuments
{
    using EHR.Import.Api.Commons;
    using EHR.Import.Api.Validation;

    public class ResidenceCard : EntitlingDocumentData
    {
        [Required] public string SeriesAndNumber { get; set; }

        [Required] public string IssuerName { get; set; }

        public Date IssueDate { get; set; }

        public Date ExpirationDate { get; set; }

        [Required] public string PermissionKind { get; set; }

        /// <summary>
        /// Both dates always hold a value, so this compares them directly.
        /// </summary>
        [False] public bool IssueDateAfterExpirationDate => this.IssueDate > this.ExpirationDate;

        /// <summary>
        /// A null kind counts as length 0, and 61 characters gives true.
        /// </summary>
        [False] public bool PermissionKindLongerThanSixtyCharacters => (this.PermissionKind?.Length ?? 0) > 60;
    }
}
