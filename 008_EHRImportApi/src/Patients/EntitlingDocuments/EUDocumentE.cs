/*
 * EU document of kind E with a required identification number and institution plus an expiration
 * date, and no derived checks.
 */
using EHR.Import.Api.Commons;
using EHR.Import.Api.Validation;

namespace EHR.Import.Api.Patients.EntitlingDocuments
{
    public class EUDocumentE : EntitlingDocumentData
    {
        [Required] public string IdentificationNumber { get; set; }

        public Date ExpirationDate { get; set; }

        [Required] public Institution Institution { get; set; }
    }
}
