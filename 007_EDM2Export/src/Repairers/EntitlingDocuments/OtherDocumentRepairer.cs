/*
 * Renders an OtherDocument entry as display text: number, name, issuer NIP and name, validity
 * dates, issue date and NPWZ, each only when non-null. The base class's attachment content
 * follows. The constructor selects OtherDocuments from EntitlingDocuments.
 */
using System.Text;
using EHR.Import.Api.Patients.EntitlingDocuments;

namespace EDM2Export.Repairers.EntitlingDocuments
{
	public class OtherDocumentRepairer
		:
			EntitlingDocumentsRepairere<
				EntitlingDocument<OtherDocument>[],
				EntitlingDocument<OtherDocument>,
				OtherDocument>
	{
		public OtherDocumentRepairer() : base(p => p.EntitlingDocuments.OtherDocuments)
		{
		}

		public override string GetArrayPropertyValueDisplay(EntitlingDocument<OtherDocument> element)
		{
			// Assumes element and element.Data are non-null. Every data field here is optional, so
			// the header line is the only fixed text.
			var sb = new StringBuilder();

			sb.AppendLine("Inny dokument do czasu wydania karty ubezpieczenia zdrowotnego");
			if (element.Data.Number != null)
			{
				sb.AppendFormat("Numer: {0}", element.Data.Number);
				sb.AppendLine();
			}
			if (element.Data.Name != null)
			{
				sb.AppendFormat("Nazwa: {0}", element.Data.Name);
				sb.AppendLine();
			}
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
			if (element.Data.IssueDate != null)
			{
				sb.AppendFormat("Data wystawienia: {0}", element.Data.IssueDate.Value.ToEntDateString());
				sb.AppendLine();
			}
			// NPWZ is the last field and gets no line break before the attachment content.
			if (element.Data.Npwz != null)
			{
				sb.AppendFormat("NPWZ: {0}", element.Data.Npwz);
			
			}

			sb.Append(GetAttachementsContent(element));

			return sb.ToString();
		}
	}
}
