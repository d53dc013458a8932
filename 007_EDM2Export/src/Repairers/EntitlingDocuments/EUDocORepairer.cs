/*
 * Renders an EUDocumentO entry as display text. It writes certification number and issuing
 * institution when present, the validity start always and the validity end when present. Issue
 * date and the base class's attachment content come last. The constructor selects EUDocumentOs
 * from EntitlingDocuments.
 */
using System.Text;
using EHR.Import.Api.Patients.EntitlingDocuments;

namespace EDM2Export.Repairers.EntitlingDocuments
{
	public class EUDocORepairer
		:
			EntitlingDocumentsRepairere
				<
					EntitlingDocument<EHR.Import.Api.Patients.EntitlingDocuments.EUDocumentO>[],
					EntitlingDocument<EHR.Import.Api.Patients.EntitlingDocuments.EUDocumentO>,
					EHR.Import.Api.Patients.EntitlingDocuments.EUDocumentO>
	{
		public EUDocORepairer() : base(p => p.EntitlingDocuments.EUDocumentOs)
		{
		}

		public override string GetArrayPropertyValueDisplay(
			EntitlingDocument<EHR.Import.Api.Patients.EntitlingDocuments.EUDocumentO> element)
		{
			var sb = new StringBuilder();

			sb.AppendLine("Dokument uprawniający do świadczeń: Poświadczenie");
			if (element.Data.CertificationNumber != null)
			{
				sb.AppendFormat("Numer: {0}", element.Data.CertificationNumber);
				sb.AppendLine();
			}
			// Same "[country] name (code) " layout as the other EU document renderers.
			if (element.Data.Institution != null)
			{
				sb.AppendFormat(
					"Instytucja: [{0}] {1} ({2}) ",
					element.Data.Institution.CountryCode,
					element.Data.Institution.Name,
					element.Data.Institution.Code);
				sb.AppendLine();
			}

			// From and IssueDate are formatted with no null check, unlike To, so both lines always
			// appear; element and Data must be non-null.
			sb.AppendFormat("Początek obowiązywania: {0}", element.Data.From.ToEntDateString());
			sb.AppendLine();

			if (element.Data.To != null)
			{
				sb.AppendFormat("Koniec obowiązywania: {0}", element.Data.To.Value.ToEntDateString());
				sb.AppendLine();
			}

			sb.AppendFormat("Data wystawienia: {0}", element.Data.IssueDate.ToEntDateString());

			sb.Append(GetAttachementsContent(element));

			return sb.ToString();
		}
	}
}
