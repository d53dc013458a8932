/*
 * Moves a patient's passport out through the base notes-mover repair. Afterwards it drops the
 * Identifiers object if nothing is left in it.
 */
using EDM2Export.Common;
using EDM2Export.Interfaces;
using EDM2Export.Interfaces.Users;
using EHR.Import.Api.Patients;
using EHR.Import.Api.Validation;

namespace EDM2Export.Repairers
{
    public class PassportRepairer : PatientNotesMoverRepairer<Passport>
    {
        public PassportRepairer() : base(p => p.Identifiers.Passport)
        {
        }

        protected override string GetValueDescription(Passport value)
        {
            // The passport is described by its number alone.
            if(value != null)
                return value.Number;
            return null;
        }

        public override ExportWarning Repair(ExportElement<Patient> element, ExportUser exportUser, PathElement[] path)
        {
            var res = base.Repair(element, exportUser, path);
            // This cleanup happens only in Repair; simulation uses the base behaviour unchanged.
            if(element.Element.Identifiers != null && element.Element.Identifiers.AreEmpty)
                element.Element.Identifiers = null;
            return res;
        }
    }
}
