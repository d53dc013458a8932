/*
 * Moves a patient's PESEL out through the base string notes-mover repair. It then sets Identifiers
 * to null if nothing remains in it.
 */
using EDM2Export.Common;
using EDM2Export.Interfaces;
using EDM2Export.Interfaces.Users;
using EHR.Import.Api.Patients;
using EHR.Import.Api.Validation;

namespace EDM2Export.Repairers
{
    public class PeselRepairer : PatientStringNotesMoverRepairer
    {
        public PeselRepairer() : base(p => p.Identifiers.Pesel)
        {
        }

        public override ExportWarning Repair(ExportElement<Patient> element, ExportUser exportUser, PathElement[] path)
        {
            var res = base.Repair(element, exportUser, path);
            // Only Repair does this cleanup; SimulateRepair is inherited unchanged.
            if(element.Element.Identifiers != null && element.Element.Identifiers.AreEmpty)
                element.Element.Identifiers = null;
            return res;
        }
    }
}
