/*
 * Renders an EUDocumentE entry, headed EKUZ, as display text with its identification number,
 * issuing institution, expiry date and the base class's attachment content. The constructor
 * selects EUDocumentEs from EntitlingDocuments.
 */
using System.Text;
using EHR.Import.Api.Patients.EntitlingDocuments;

namespace EDM2Export.Repairers.EntitlingDocuments
{
    public class EuDocERepairer
        :
            EntitlingDocumentsRepairere
                <
                    EntitlingDocument<EHR.Import.Api.Patients.EntitlingDocuments.EUDocumentE>[],
                    EntitlingDocument<EHR.Import.Api.Patients.EntitlingDocuments.EUDocumentE>,
                    EHR.Import.Api.Patients.EntitlingDocuments.EUDocumentE>
    {
        public EuDocERepairer() : base(p => p.EntitlingDocuments.EUDocumentEs)
        {
        }

        public override string GetArrayPropertyValueDisplay(
            EntitlingDocument<EHR.Import.Api.Patients.EntitlingDocuments.EUDocumentE> element)
        {
            var sb = new StringBuilder();

            sb.AppendLine("Dokument uprawniający do świadczeń: EKUZ"); 
            // Number and institution are optional lines, and the institution uses the "[country]
            // name (code) " layout.
            if (element.Data.IdentificationNumber != null)
            {
                sb.AppendFormat("Numer: {0}", element.Data.IdentificationNumber);
                sb.AppendLine();
            }
            if (element.Data.Institution != null)
            {
                sb.AppendFormat(
                    "Instytucja: [{0}] {1} ({2}) ",
                    element.Data.Institution.CountryCode,
                    element.Data.Institution.Name,
                    element.Data.Institution.Code);
                sb.AppendLine();
            }

            // The expiration date is the only date written; it has no null check and is followed
            // by a line break before the attachments.
            sb.AppendFormat("Koniec obowiązywania: {0}", element.Data.ExpirationDate.ToEntDateString());
            sb.AppendLine();

            sb.Append(GetAttachementsContent(element));

            return sb.ToString();
        }
    }
}
