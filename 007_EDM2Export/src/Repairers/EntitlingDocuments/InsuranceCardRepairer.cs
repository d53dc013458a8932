/*
 * Renders an insurance card entry as display text: series and number, issuer NIP and name,
 * validity start and end, and issue date, each only when non-null. The base class's attachment
 * content follows. The constructor selects InsuranceCards from EntitlingDocuments.
 */
using System.Text;
using EHR.Import.Api.Patients.EntitlingDocuments;

namespace EDM2Export.Repairers.EntitlingDocuments
{
	public class InsuranceCardRepairer
		:
			EntitlingDocumentsRepairere
				<
					EntitlingDocument<InsuranceCard>[],
					EntitlingDocument<InsuranceCard>,
					InsuranceCard>
	{
		public InsuranceCardRepairer() : base(p => p.EntitlingDocuments.InsuranceCards)
		{
		}

		public override string GetArrayPropertyValueDisplay(EntitlingDocument<InsuranceCard> element)
		{
			// Assumes element and element.Data are non-null. With every field null, the text is
			// only the header line plus the attachment content.
			var sb = new StringBuilder();

			sb.AppendLine("Legitymacja ubezpieczeniowa");
			if (element.Data.SeriesAndNumber != null)
			{
				sb.AppendFormat("Numer: {0}", element.Data.SeriesAndNumber);
				sb.AppendLine();
			}
			if (element.Data.IssuerNIP != null)
			{
				sb.AppendFormat("NIP: {0}", element.Data.IssuerNIP);
				sb.AppendLine();
			}
			if (element.Data.IssuerName != null)
			{
				sb.AppendFormat("Podmiot wystawiający: {0}", element.Data.IssuerName);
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
			if (element.Data.IssueDate != null)
			{
				sb.AppendFormat("Data wystawienia: {0}", element.Data.IssueDate.Value.ToEntDateString());
			}

			sb.Append(GetAttachementsContent(element));

			return sb.ToString();
		}
	}
}
