/*
 * Patient statement with a legal basis, statement and acceptance dates and an optional service
 * period; this class has no validation attributes or derived checks.
 */
namespace EHR.Import.Api.Patients.EntitlingDocuments
{
    using EHR.Import.Api.Commons;

    public class PatientStatement : EntitlingDocumentData
    {
        public PatientStatementLegalBasis LegalBasis { get; set; }

        public Date Date { get; set; }

        public Date? ServiceFrom { get; set; }

        public Date? ServiceTo { get; set; }

        public Date AcceptanceDate { get; set; }
    }
}
