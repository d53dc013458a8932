/*
 * Renders a mayor's decision as display text: decision number and issuing institution when
 * present, the validity period, and the commune code when present. The base class's attachment
 * content follows. The constructor selects MayorsDecisions from EntitlingDocuments.
 */
using System.Text;
using EHR.Import.Api.Patients.EntitlingDocuments;

namespace EDM2Export.Repairers.EntitlingDocuments
{
	public class MayorsDecisisionRepairer : EntitlingDocumentsRepairere
		<
			EntitlingDocument<MayorsDecision>[],
			EntitlingDocument<MayorsDecision>,
			MayorsDecision
		>
	{
		public MayorsDecisisionRepairer() : base(p => p.EntitlingDocuments.MayorsDecisions)
		{
		}

		public override string GetArrayPropertyValueDisplay(EntitlingDocument<MayorsDecision> element)
		{
			var sb = new StringBuilder();

			sb.AppendLine("Decyzja wójta, burmistrza gminy");
			if (element.Data.DecisionNumber != null)
			{
				sb.AppendFormat("Numer: {0}", element.Data.DecisionNumber);
				sb.AppendLine();
			}
			if (element.Data.IssuingInstitutionName != null)
			{
				sb.AppendFormat("Podmiot wystawiający: {0}", element.Data.IssuingInstitutionName);
				sb.AppendLine();
			}

			// From and To are formatted with no null check, so both validity lines always appear;
			// no issue date is written for this type.
			sb.AppendFormat("Początek obowiązywania: {0}", element.Data.From.ToEntDateString());
			sb.AppendLine();
			sb.AppendFormat("Koniec obowiązywania: {0}", element.Data.To.ToEntDateString());
			sb.AppendLine();
			if (element.Data.CommuneCode != null)
			{
				sb.AppendFormat("Kod gminy: {0}", element.Data.CommuneCode);
				sb.AppendLine();
			}

			sb.Append(GetAttachementsContent(element));

			return sb.ToString();
		}
	}
}
