/*
 * Handles an intervention whose ICD-9 code is not found. The code is moved into the intervention's
 * content and then cleared.
 */
using EDM2Export.Common;
using EDM2Export.Interfaces;
using EDM2Export.Interfaces.Users;
using EHR.Import.Api.Orders;
using EHR.Import.Api.Validation;
using System.Text;

namespace EDM2Export.Repairers.Icd9
{
    public class InterventionsIcd9Repairer : AbstractWrongIcd9CodeRepairer<EHR.Import.Api.Orders.Visit, Intervention[], Intervention>
    {
        public InterventionsIcd9Repairer() : base(v => v.Interventions, i => i.Icd9Code)
        {
        }

        protected override void RepairIcd9(Intervention el)
        {
            var sb = new StringBuilder();
            sb.AppendFormat("Nie zaimportowany kod ICD-9 [{0}]", el.Icd9Code);
            sb.AppendLine();
            sb.AppendLine(el.Content);
            // Code "A" with content "B" becomes a bracketed "[A]" line followed by "B". With null
            // Content, Trim drops the trailing newline. Clearing Icd9Code makes TryRepair skip
            // this element on later passes.
            el.Content = sb.ToString().Trim();
            el.Icd9Code = null;
        }
    }
}
