/*
 * Repairs patients flagged by IsNewbornAndHasIdentifiers by clearing their IsNewborn flag and
 * reporting a ChangedValue warning. SimulateRepair returns the same kind of warning, marked as a
 * simulation, without touching the patient and without checking for null.
 */
using System.Linq.Expressions;
using EDM2Export.Common;
using EDM2Export.Interfaces;
using EDM2Export.Interfaces.Patient;
using EDM2Export.Interfaces.Users;
using EDM2Export.Validators;
using EHR.Import.Api.Patients;
using EHR.Import.Api.Validation;

namespace EDM2Export.Repairers
{
    public class PatientNewBornRepairer : AbstractPropertyRepairer<Patient, bool>
    {
        public PatientNewBornRepairer() : base(p => p.IsNewbornAndHasIdentifiers)
        {
        }

        private readonly string _repairDescription;

        public override ExportWarning Repair(ExportElement<Patient> element, ExportUser exportUser, PathElement[] path)
        {
            // A missing patient produces null instead of a warning.
            if (element == null || element.Element == null)
                return null;
            // Clearing IsNewborn is the whole fix. No other patient data changes.
            element.Element.IsNewborn = false;
            return new ExportWarning(HowWasFixed.ChangedValue, _repairDescription, false);
        }

        public override ExportWarning SimulateRepair(ExportElement<Patient> element, ExportUser exportUser, PathElement[] path)
        {
            return new ExportWarning(HowWasFixed.ChangedValue, _repairDescription, true);
        }
    }
}
