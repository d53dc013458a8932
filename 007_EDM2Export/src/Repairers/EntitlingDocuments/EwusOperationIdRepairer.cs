/*
 * Repairs the EwusEvaluations array. Its overrides change the inherited flow: before the clear
 * step, an OperationId longer than 20 characters is cut to its first 20. The clear step itself
 * does nothing, so the evaluation stays in the array. A real repair therefore adds a note and
 * shortens the id, and no attachments are moved.
 */
using EHR.Import.Api.Patients;
using EHR.Import.Api.Patients.EntitlingDocuments;
using EHR.Import.Api.Commons;
using EHR.Import.Api.Validation;
using EDM2Export.Common;
using EDM2Export.Interfaces.Patient;
using EDM2Export.Interfaces.Users;
using System.Text;
using System.Linq.Expressions;

namespace EDM2Export.Repairers.EntitlingDocuments
{
    public class EwusOperationIdRepairer : EntitlingDocumentsRepairere<EntitlingDocument<EwusEvaluation>[], EntitlingDocument<EwusEvaluation>, EwusEvaluation>
    {
        public EwusOperationIdRepairer() : base(p => p.EntitlingDocuments.EwusEvaluations)
        {
        }

        protected override void DoSomethingBeforeDelete(EntitlingDocument<EwusEvaluation> badElement, ExportPatient patient)
        {
            // For example, a 25-character id keeps characters 0 to 19; ids of 20 characters or
            // fewer are left as they are.
            if (badElement != null && badElement.Data != null && badElement.Data.OperationId != null && badElement.Data.OperationId.Length > 20)
            {
                badElement.Data.OperationId = badElement.Data.OperationId.Substring(0, 20);
            }
        }

        public override string GetArrayPropertyValueDisplay(EntitlingDocument<EwusEvaluation> element)
        {
            var sb = new StringBuilder();
            sb.AppendLine("Dokument uprawniający do świadczeń: Ewuś");
            // Data is read without a null check, so it must be set for display.
            if (element.Data.OperationId != null)
            {
                sb.AppendFormat("Id operacji: {0}", element.Data.OperationId);
                sb.AppendLine();
            }
            // An unset date renders as an empty value after the label.
            sb.AppendFormat("Data operacji: {0}", element.Data.OperationDate.ToEntDateString());
            sb.AppendLine();
            return sb.ToString();
        }

        /// <summary>
        /// The empty override keeps the evaluation in the array instead of clearing its slot.
        /// </summary>
        protected override void ClearProperty(Patient element, PathElement[] path)
        {
        }
    }
}
