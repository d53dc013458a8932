/*
 * Guardian statement with a legal basis, statement and acceptance dates and an optional service
 * period; nothing here flags a service start after its end.
 */
using EHR.Import.Api.Commons;

namespace EHR.Import.Api.Patients.EntitlingDocuments
{
    public class GuardianStatement : EntitlingDocumentData
    {
        public GuardianStatementLegalBasis LegalBasis { get; set; }

        public Date Date { get; set; }

        public Date? ServiceFrom { get; set; }

        public Date? ServiceTo { get; set; }

        public Date AcceptanceDate { get; set; }
    }
}
