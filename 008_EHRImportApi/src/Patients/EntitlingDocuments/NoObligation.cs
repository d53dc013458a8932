/*
 * No-obligation document holding only an optional date range; FromDateAfterToDate stays false
 * unless both dates exist and From is later.
 */
using EHR.Import.Api.Commons;
using EHR.Import.Api.Validation;

namespace EHR.Import.Api.Patients.EntitlingDocuments
{
    public class NoObligation : EntitlingDocumentData
    {
        public Date? From { get; set; }

        public Date? To { get; set; }

        [False] public bool FromDateAfterToDate => this.From != null && this.To != null && this.From.Value > this.To.Value;
    }
}
