/*
 * Repairs visits flagged by ContainsMoreThanThreeCoexistingDiagnoses with the shared
 * main/coexisting count routine from MainAndCoexistingDiagnosisCountRepairer. The body matches
 * MainDiagnosisCountRepairer, so each one applies both limits. The two differ only in the flag
 * property given to the base. Both paths return a ChangedValue warning whose text lists each
 * changed diagnosis.
 */
using System.Linq;
using System.Linq.Expressions;
using EDM2Export.Common;
using EDM2Export.Interfaces;
using EDM2Export.Interfaces.Orders;
using EDM2Export.Interfaces.Users;
using EHR.Import.Api.Commons;
using EHR.Import.Api.Orders;
using EHR.Import.Api.Patients;
using EHR.Import.Api.Validation;

namespace EDM2Export.Repairers.Visit
{
    public class CoexistingDiagnosisCountRepairer : MainAndCoexistingDiagnosisCountRepairer
    {
        public CoexistingDiagnosisCountRepairer() : base(v => v.ContainsMoreThanThreeCoexistingDiagnoses)
        {
        }

        public override ExportWarning SimulateRepair(ExportElement<EHR.Import.Api.Orders.Visit> element, ExportUser exportUser,
                                                     params PathElement[] path)
        {
            // Simulation runs the shared method on copies of the diagnoses, so the visit's own Types
            // and order stay as they are.
            if (element == null || element.Element == null || element.Element.Diagnoses == null) return null;
            // The copies carry only Icd10Code, Type and StartDate, which is all the shared routine
            // reads and the display prints.
            var changedDiagnoses = RepairMainAndCoexistingCount(element.Element.Diagnoses
                .Select(d => new EHR.Import.Api.Orders.Diagnosis { Icd10Code = d.Icd10Code, Type = d.Type, StartDate = d.StartDate }).ToArray());
            return new ExportWarning(HowWasFixed.ChangedValue, GetChangedDisplay(changedDiagnoses), true);
        }

        public override ExportWarning Repair(ExportElement<EHR.Import.Api.Orders.Visit> element, ExportUser exportUser, params PathElement[] path)
        {
            // A missing visit or diagnosis array yields null instead of a warning.
            if (element == null || element.Element == null || element.Element.Diagnoses == null) return null;

            var changedDiagnoses = RepairMainAndCoexistingCount(element.Element.Diagnoses);

            // The routine returns diagnoses in StartDate order, so this assignment also reorders
            // the visit's diagnoses, not just their Types.
            element.Element.Diagnoses = changedDiagnoses.Select(d => d.Diagnosis).ToArray();
            return new ExportWarning(HowWasFixed.ChangedValue, GetChangedDisplay(changedDiagnoses), false);
        }
    }
}
