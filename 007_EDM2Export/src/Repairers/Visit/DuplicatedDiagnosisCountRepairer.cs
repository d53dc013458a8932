/*
 * Removes diagnoses that repeat an ICD-10 code from a visit, keeping for each code the one with
 * the earliest StartDate. Repair swaps in the deduplicated array. SimulateRepair leaves the visit
 * alone. In both cases the warning's extra text lists every diagnosis the visit had before the
 * change.
 */
using System.Linq;
using System.Linq.Expressions;
using EDM2Export.Common;
using EDM2Export.Interfaces;
using EDM2Export.Interfaces.Orders;
using EDM2Export.Interfaces.Users;
using EHR.Import.Api.Commons;
using EHR.Import.Api.Orders;
using EHR.Import.Api.Validation;

namespace EDM2Export.Repairers.Visit
{
    public class DuplicatedDiagnosisCountRepairer : AbstractPropertyRepairer<EHR.Import.Api.Orders.Visit, bool>
    {
        public DuplicatedDiagnosisCountRepairer() : base(v => v.ContainsDuplicateDiagnosis)
        {
        }

        private readonly string _repairDescription;

        public override ExportWarning Repair(ExportElement<EHR.Import.Api.Orders.Visit> element, ExportUser exportUser,
                                             params PathElement[] path)
        {
            // Only a null element or visit is checked here; the method then returns null rather
            // than a warning.
            if (element == null || element.Element == null)
            {
                return null;
            }
            var visit = element.Element;
            // The old array is kept so the warning can list the diagnoses as they were before
            // deduplication.
            var previousDiagnosis = visit.Diagnoses;
            visit.Diagnoses = RemoveDuplicatedDiagnoses(visit.Diagnoses);
            return new ExportWarning(HowWasFixed.ChangedValue, _repairDescription, false, GetAllDiagnosisText(previousDiagnosis));
        }

        private string GetAllDiagnosisText(Diagnosis[] diagnoses)
        {
            // Each diagnosis becomes "Kod: code, dodane date", joined by a comma and CRLF, e.g.
            // two entries give "Kod: A, dodane d1,\r\nKod: B, dodane d2".
            return string.Join(",\r\n", diagnoses.Select(d => string.Format("Kod: {0}, dodane {1}", d.Icd10Code, d.StartDate)).ToArray());
        }

        public override ExportWarning SimulateRepair(ExportElement<EHR.Import.Api.Orders.Visit> element, ExportUser exportUser,
                                                     params PathElement[] path)
        {
            if (element == null || element.Element == null)
            {
                return null;
            }

            var visit = element.Element;
            return new ExportWarning(HowWasFixed.ChangedValue, _repairDescription, true, GetAllDiagnosisText(visit.Diagnoses));
        }

        private Diagnosis[] RemoveDuplicatedDiagnoses(Diagnosis[] diagnosis)
        {
            // Sorting first makes First() in each group the earliest entry, e.g. J20 on the 5th,
            // I10 on the 1st, J20 on the 3rd gives I10 (1st), J20 (3rd). Groups keep the order of
            // first appearance, and codes match only as exact strings.
            var found = diagnosis.OrderBy(diag => diag.StartDate)
                                 .GroupBy(diag => new { diag.Icd10Code }, diag => new { diag })
                                 .Select(grp => grp.Select(g => g.diag).First());
            return found.ToArray();
        }
    }
}
