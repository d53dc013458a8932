/*
 * Polish card with a required card number and an expiration date, and no derived checks.
 */
using EHR.Import.Api.Commons;
using EHR.Import.Api.Validation;

namespace EHR.Import.Api.Patients.EntitlingDocuments
{
    public class PolishCard : EntitlingDocumentData
    {
        [Required] public string CardNumber { get; set; }

        public Date ExpirationDate { get; set; }
    }
}
