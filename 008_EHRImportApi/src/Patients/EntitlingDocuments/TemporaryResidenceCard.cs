/*
 * Temporary residence card with a required series and number and issuer, and non-nullable issue
 * and expiration dates that IssueDateAfterExpirationDate compares directly.
 */
using EHR.Import.Api.Commons;
using EHR.Import.Api.Validation;

namespace EHR.Import.Api.Patients.EntitlingDocuments
{
    public class TemporaryResidenceCard : EntitlingDocumentData
    {
        [Required] public string SeriesAndNumber { get; set; }

        [Required] public string IssuerName { get; set; }

        public Date IssueDate { get; set; }

        public Date ExpirationDate { get; set; }

        [False] public bool IssueDateAfterExpirationDate => this.IssueDate > this.ExpirationDate; 
    }
}
