/*
 * Removes a patient's birth date when it conflicts with the death date, but only for patients
 * without a PESEL. Both Repair and SimulateRepair describe the birth and death dates involved.
 */
using System.Linq.Expressions;
using EDM2Export.Common;
using EDM2Export.Interfaces;
using EDM2Export.Interfaces.Users;
using EHR.Import.Api.Patients;
using EHR.Import.Api.Validation;

namespace EDM2Export.Repairers
{
    public class HasBirthDateAfterDeathDte : AbstractPropertyRepairer<Patient, bool>
    {
        public HasBirthDateAfterDeathDte() : base(p => p.HasBirthDateAfterDeathDate)
        {
        }

        private readonly string _repairDescription = "Usunięcie daty urodzenia";

        public override ExportWarning Repair(ExportElement<Patient> element, ExportUser exportUser, PathElement[] path)
        {
            // Since && binds tighter than ||, this returns null when the element is missing, or
            // when Identifiers exist and carry a PESEL.
            if(element == null || element.Element == null || element.Element.Identifiers != null && element.Element.Identifiers.Pesel != null)
                return null;
            // The description is taken before BirthDate is cleared, so it still shows the removed
            // date.
            var description = GetDescription(element.Element);
            element.Element.BirthDate = null;
            return new ExportWarning(HowWasFixed.ChangedValue, _repairDescription, false, description);
        }

        private string GetDescription(Patient p)
        {
            // With no death data, the warning carries no detail text.
            if(p == null || p.DeathData == null)
                return null;
            return string.Format("Data urodzenia: {0}, Data śmierci {1}", p.BirthDate, p.DeathData.Date);
        }

        public override ExportWarning SimulateRepair(ExportElement<Patient> element, ExportUser exportUser, PathElement[] path)
        {
            // Simulation reports ChangedValue unconditionally, without checking the PESEL
            // condition that Repair uses.
            return new ExportWarning(HowWasFixed.ChangedValue, _repairDescription, true, GetDescription(element.Element));
        }
    }
}
