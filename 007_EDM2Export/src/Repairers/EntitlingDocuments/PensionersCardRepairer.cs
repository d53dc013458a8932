/*
 * Renders a pensioner's card entry as display text. Series and number appear when present and the
 * Issuer value always appears. Issuer NIP, issuer name and the three dates appear when non-null,
 * and the base class's attachment content comes last. The constructor selects PensionersCards from
 * EntitlingDocuments.
 */
using System.Text;
using EHR.Import.Api.Patients.EntitlingDocuments;

namespace EDM2Export.Repairers.EntitlingDocuments
{
    public class PensionersCardRepairer
        :
            EntitlingDocumentsRepairere<
                EntitlingDocument<PensionersCard>[],
                EntitlingDocument<PensionersCard>,
                PensionersCard>
    {
        public PensionersCardRepairer() : base(p => p.EntitlingDocuments.PensionersCards)
        {
        }

        public override string GetArrayPropertyValueDisplay(EntitlingDocument<PensionersCard> element)
        {
            var sb = new StringBuilder();

            sb.AppendLine("Legitymacja rencisty/emeryta");
            if (element.Data.SeriesAndNumber != null)
            {
                sb.AppendFormat("Numer: {0}", element.Data.SeriesAndNumber);
                sb.AppendLine();
            }
            // Issuer is written without a null check; a null Issuer leaves the label with nothing
            // after it, since AppendFormat renders a null argument as empty.
            sb.AppendFormat("Wystawił: {0}", element.Data.Issuer);
            sb.AppendLine();
            if (element.Data.IssuerNIP != null)
            {
                sb.AppendFormat("NIP podmiotu wystawiającego: {0}", element.Data.IssuerNIP);
                sb.AppendLine();
            }
            if (element.Data.IssuerName != null)
            {
                sb.AppendFormat("Wystawił: {0}", element.Data.IssuerName);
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
            // Unlike the certificate and insurance card renderers, this issue date line ends with
            // a line break before the attachment content.
            if (element.Data.IssueDate != null)
            {
                sb.AppendFormat("Data wystawienia: {0}", element.Data.IssueDate.Value.ToEntDateString());
                sb.AppendLine();
            }
            sb.Append(GetAttachementsContent(element));

            return sb.ToString();
        }
    }
}
