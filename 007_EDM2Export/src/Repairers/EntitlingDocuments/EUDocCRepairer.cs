/*
 * Builds the multi-line Polish display text for one EU certificate entitling document. The
 * constructor hands the base class the selector for the patient's EUDocumentCs array, so the base
 * knows which array this repairer handles. The certificate number and the institution lines appear
 * only when they are non-null. The three date lines are always written. The attachment text
 * produced by the base class goes last.
 */
using System.Text;
using EDM2Export.Interfaces;
using EDM2Export.Interfaces.Patient;
using EDM2Export.Validators;
using EHR.Import.Api.Commons;
using EHR.Import.Api.Patients;
using EHR.Import.Api.Patients.EntitlingDocuments;
using System.Linq;
using EDM2Export.Common;

namespace EDM2Export.Repairers.EntitlingDocuments
{
    public class EUDocCRepairer : EntitlingDocumentsRepairere<EntitlingDocument<EUDocumentC>[], EntitlingDocument<EUDocumentC>, EUDocumentC>
    {
        public EUDocCRepairer() : base(p => p.EntitlingDocuments.EUDocumentCs)
        {
        }

        public override string GetArrayPropertyValueDisplay(EntitlingDocument<EUDocumentC> element)
        {
            var builder = new StringBuilder();
            builder.AppendLine("Dokument uprawniający do świadczeń: Certyfikat");
            // The number and institution lines are skipped when null, so no label is shown without
            // a value.
            if (element.Data.CertificateIdentificationNumber != null)
            {
                builder.AppendFormat("Numer: {0}", element.Data.CertificateIdentificationNumber);
                builder.AppendLine();
            }

            if (element.Data.Institution != null)
            {
                // Produces "[country code] name (code)", for example "[DE] Name (123)", followed
                // by a trailing space before the line break.
                builder.AppendFormat("Instytucja: [{0}] {1} ({2}) ", element.Data.Institution.CountryCode,
                    element.Data.Institution.Name, element.Data.Institution.Code);
                builder.AppendLine();
            }

            builder.AppendFormat("Początek obowiązywania: {0}", element.Data.From.ToEntDateString());
            builder.AppendLine();
            builder.AppendFormat("Koniec obowiązywania: {0}", element.Data.To.ToEntDateString());
            builder.AppendLine();
            // There is no line break after the issue date, so the attachment text follows straight
            // after it. Any separation must come from GetAttachementsContent.
            builder.AppendFormat("Data wystawienia: {0}", element.Data.IssueDate.ToEntDateString());
            builder.Append(GetAttachementsContent(element));
            return builder.ToString();
        }
    }
}
