/*
 * Renders an entitling certificate as multi-line display text. After a fixed header line come
 * name, issuer NIP, validity start and end, and issue date, each written only when non-null, with
 * dates formatted by ToEntDateString. The base class's attachment content is appended last. The
 * constructor gives the base a lambda selecting Certificates from EntitlingDocuments.
 */
using System.Text;
using EHR.Import.Api.Patients.EntitlingDocuments;

namespace EDM2Export.Repairers.EntitlingDocuments
{
    public class CertificateRepairer
        :
            EntitlingDocumentsRepairere
                <
                    EntitlingDocument<EHR.Import.Api.Patients.EntitlingDocuments.Certificate>[],
                    EntitlingDocument<EHR.Import.Api.Patients.EntitlingDocuments.Certificate>,
                    EHR.Import.Api.Patients.EntitlingDocuments.Certificate>
    {
        public CertificateRepairer() : base(p => p.EntitlingDocuments.Certificates)
        {
        }

        public override string GetArrayPropertyValueDisplay(EntitlingDocument<EHR.Import.Api.Patients.EntitlingDocuments.Certificate> element)
        {
            // Assumes element and element.Data are non-null; neither is checked.
            var sb = new StringBuilder();

            sb.AppendLine("Zaświadczenie potwierdzające prawo do świadczeń");
            if (element.Data.Name != null)
            {
                sb.AppendFormat("Nazwa: {0}", element.Data.Name);
                sb.AppendLine();
            }
            if (element.Data.IssuerNIP != null)
            {
                sb.AppendFormat("NIP: {0}", element.Data.IssuerNIP);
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
            // Unlike the fields above, the issue date is not followed by a line break before the
            // attachment content.
            if (element.Data.IssueDate != null)
            {
                sb.AppendFormat("Data wystawienia: {0}", element.Data.IssueDate.Value.ToEntDateString());
            }

            sb.Append(GetAttachementsContent(element));

            return sb.ToString();
        }
    }
}
