/*
 * Repairs the ResidenceCards array using the inherited flow. The card's files are moved to the
 * patient's attachments and its array slot is cleared. This class supplies only the note text,
 * which lists the number, issuer, expiration and issue dates and the attachment names.
 */
using EHR.Import.Api.Patients;
using EHR.Import.Api.Patients.EntitlingDocuments;
using EHR.Import.Api.Commons;
using EHR.Import.Api.Validation;
using EDM2Export.Common;
using EDM2Export.Interfaces;
using EDM2Export.Interfaces.Patient;
using EDM2Export.Interfaces.Users;
using System.Linq;
using System.Linq.Expressions;
using System.Text;

namespace EDM2Export.Repairers.EntitlingDocuments
{
    public class ResidanceCardRepairer : EntitlingDocumentsRepairere<EntitlingDocument<ResidenceCard>[], EntitlingDocument<ResidenceCard>, ResidenceCard>
    {
        public ResidanceCardRepairer() : base(p => p.EntitlingDocuments.ResidenceCards)
        {
        }


        public override string GetArrayPropertyValueDisplay(EntitlingDocument<ResidenceCard> element)
        {
            var sb = new StringBuilder();
            sb.AppendLine("Karta pobytu");
            if (element.Data.SeriesAndNumber != null)
            {
                sb.AppendFormat("Numer: {0}", element.Data.SeriesAndNumber);
                sb.AppendLine();
            }
            if (element.Data.IssuerName != null)
            {
                sb.AppendFormat("Podmiot wystawiający: {0}", element.Data.IssuerName);
                sb.AppendLine();
            }
            sb.AppendFormat("Koniec obowiązywania: {0}", element.Data.ExpirationDate.ToEntDateString());
            sb.AppendLine();
            // No line break follows here; the attachment block starts with its own blank line.
            // When the card has no files, the null it returns adds nothing.
            sb.AppendFormat("Data wystawienia: {0}", element.Data.IssueDate.ToEntDateString());

            sb.Append(GetAttachementsContent(element));

            return sb.ToString();
        }
    }
}
