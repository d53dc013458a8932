/*
 * Repairs an invalid personal ID. If the number passes PersonalIdValidator and has no issuing
 * country code, the code is set to "PL". Otherwise the ID is moved out through the base
 * notes-mover repair, and an Identifiers object left empty is dropped. Repair and SimulateRepair
 * both go through TryRepair, with a simulateOnly flag.
 */
using System.Collections.Generic;

using EDM2Export.Common;
using EDM2Export.Interfaces;
using EDM2Export.Interfaces.Users;
using EDM2Export.Validators;
using EHR.Import.Api.Patients;
using EHR.Import.Api.Validation;

namespace EDM2Export.Repairers
{
    public class PersonalIdRepairer : PatientNotesMoverRepairer<PersonalId>
    {
        public PersonalIdRepairer() : base(p => p.Identifiers.PersonalId)
        {
        }

        private readonly PersonalIdValidator _personalIdValidator = new PersonalIdValidator();

        protected override string GetValueDescription(PersonalId value)
        {
            if(value != null)
                return value.Number;
            return null;
        }

        public override ExportWarning Repair(ExportElement<Patient> element, ExportUser exportUser, PathElement[] path)
        {
            return TryRepair(element, exportUser, false, path);
        }

        public override ExportWarning SimulateRepair(ExportElement<Patient> element, ExportUser exportUser, PathElement[] path)
        {
            return TryRepair(element, exportUser, true, path);
        }

        private ExportWarning TryRepair(ExportElement<Patient> element, ExportUser exportUser, bool simulateOnly, PathElement[] path)
        {
            ExportWarning exportWarning;
            // The method acts only when the base IsValid reports the patient invalid.
            if(element != null
            && element.Element != null
            && element.Element.Identifiers != null
            && element.Element.Identifiers.PersonalId != null
            && !IsValid(element.Element))
            {
                PersonalId personalId = element.Element.Identifiers.PersonalId;
                // If a country code is already present, or the number is missing, nothing is done
                // and null is returned.
                if(personalId != null
                && personalId.Number != null
                && personalId.IssuingCountryCode == null
                )
                {
                    // A number accepted by PersonalIdValidator is taken as Polish and receives the
                    // "PL" country code.
                    if(_personalIdValidator.Validate(personalId.Number))
                    {
                        if(!simulateOnly)
                            personalId.IssuingCountryCode = "PL";
                        // The warning is returned in both modes, and its detail is the ID number.
                        return new ExportWarning(HowWasFixed.AutomaticallyAddedDocumentCountryCode, "Dodanie kod kraju (PL)", simulateOnly, GetValueDescription(personalId));
                    }
                    else
                    {
                        if(simulateOnly)
                        {
                            // Simulation defers to the base class and skips the Identifiers
                            // cleanup.
                            return base.SimulateRepair(element, exportUser, path);
                        }
                        else
                        {
                            exportWarning = base.Repair(element, exportUser, path);
                            // After the base class moves the ID out, an Identifiers object that is
                            // now empty is set to null.
                            if(element.Element.Identifiers != null && element.Element.Identifiers.AreEmpty)
                                element.Element.Identifiers = null;
                            return exportWarning;
                        }
                    }
                }
            }
            // Null means no change applies to this patient.
            return null;
        }

        public override bool IsForPath(IEnumerable<PathElement> elements)
        {
            return base.IsForPath(elements);
        }
    }
}
