/*
 * Renders an RMUA form entry as display text: series and number, issuer NIP and name, validity
 * start and end, and issue date, each only when non-null. The base class's attachment content
 * follows. The constructor selects Rmuas from EntitlingDocuments.
 */
using System.Text;
using EHR.Import.Api.Patients.EntitlingDocuments;

namespace EDM2Export.Repairers.EntitlingDocuments
{
	public class RmuaRepairer
		:
			EntitlingDocumentsRepairere<EntitlingDocument<Rmua>[], EntitlingDocument<Rmua>, Rmua>
	{
		public RmuaRepairer() : base(p => p.EntitlingDocuments.Rmuas)
		{
		}

		public override string GetArrayPropertyValueDisplay(EntitlingDocument<Rmua> element)
		{
			// Assumes element and element.Data are non-null. Each date is unwrapped with Value
			// only after its null check.
			var sb = new StringBuilder();

			sb.AppendLine("Druk RMUA");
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
			if(element.Data.From != null)
			{ 
				sb.AppendFormat("Początek obowiązywania: {0}", element.Data.From.Value.ToEntDateString()); 
				sb.AppendLine();
			}
			if (element.Data.To != null)
			{
				sb.AppendFormat("Koniec obowiązywania: {0}", element.Data.To.Value.ToEntDateString());
				sb.AppendLine();
			}
			// The issue date has no line break after it before the attachment content.
			if (element.Data.IssueDate != null)
			{
				sb.AppendFormat("Data wystawienia: {0}",element.Data.IssueDate.Value.ToEntDateString());
			}

			sb.Append(GetAttachementsContent(element));

			return sb.ToString();
		}
	}
}
