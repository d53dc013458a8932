/*
 * Renders an EUDocumentF entry as display text. Person identification number, document kind,
 * issuing institution and validity dates appear only when non-null. The issue date is always
 * written, followed by the attachment content from the base class. The constructor selects
 * EUDocumentFs from EntitlingDocuments.
 */
using System.Text;
using EHR.Import.Api.Patients.EntitlingDocuments;

namespace EDM2Export.Repairers.EntitlingDocuments
{
    public class EUDocFRepairer
        :
            EntitlingDocumentsRepairere
                <
                    EntitlingDocument<EHR.Import.Api.Patients.EntitlingDocuments.EUDocumentF>[],
                    EntitlingDocument<EHR.Import.Api.Patients.EntitlingDocuments.EUDocumentF>,
                    EHR.Import.Api.Patients.EntitlingDocuments.EUDocumentF>
    {
        public EUDocFRepairer() : base(p => p.EntitlingDocuments.EUDocumentFs)
        {
        }

        public override string GetArrayPropertyValueDisplay(
            EntitlingDocument<EHR.Import.Api.Patients.EntitlingDocuments.EUDocumentF> element)
        {
            // Assumes element and element.Data are non-null.
            var sb = new StringBuilder();

            sb.AppendLine("Dokument uprawniający do świadczeń: Formularz serii E, dokument przenośny S lub DA1");
            if (element.Data.EntitledPersonIdentificationNumber != null)
            {
                sb.AppendFormat("Numer: {0}", element.Data.EntitledPersonIdentificationNumber);
                sb.AppendLine();
            }
            if (element.Data.DocumentKind != null)
            {
                sb.AppendFormat("Formularz: {0}", element.Data.DocumentKind);
                sb.AppendLine();
            }
            // Institution is written as "[country code] name (code) " with a trailing space; for
            // example country PL, name N and code 01 give "[PL] N (01) ".
            if (element.Data.Institution != null)
            {
                sb.AppendFormat(
                    "Instytucja: [{0}] {1} ({2}) ",
                    element.Data.Institution.CountryCode,
                    element.Data.Institution.Name,
                    element.Data.Institution.Code);
                sb.AppendLine();
            }
            if (element.Data.From != null)
            {
                sb.AppendFormat("Początek obowiązywania: {0}", element.Data.From.Value.ToEntDateString());
                sb.AppendLine();
            }
            if (element.Data.To != null)
            {
                sb.AppendFormat("Koniec obowiązywania: {0}", element.Data.To.Value.ToEntDateString());
                sb.AppendLine();
            }
            // IssueDate is formatted without a null check, so it always appears, and no line break
            // follows it before the attachments.
            sb.AppendFormat("Data wystawienia: {0}", element.Data.IssueDate.ToEntDateString());

            sb.Append(GetAttachementsContent(element));

            return sb.ToString();
        }
    }
}
