/*
 * Replaces a patient's birth date with the date that BirthDateValidator derives from the PESEL,
 * and records the old value in a patient note. Repair and SimulateRepair both route to the private
 * Repair with a simulateOnly flag. Simulation builds the same description and warning but changes
 * nothing on the patient. MakeNotImportedContent words the note text differently for an empty and
 * a non-empty previous value.
 */
using EDM2Export.Common;
using EDM2Export.Extensions;
using EDM2Export.Interfaces;
using EDM2Export.Interfaces.Patient;
using EDM2Export.Interfaces.Users;
using EHR.Import.Api.Commons;
using EHR.Import.Api.Patients;
using EHR.Import.Api.Validation;
using System.Text;
using System.Collections.Generic;
using System.Linq;

using EDM2Export.Validators;

namespace EDM2Export.Repairers
{
    public class BirthDateRepairer : PatientNotesMoverRepairer<Date?>
    {
        public BirthDateRepairer() : base(p => p.BirthDate)
        {
        }

        /// <summary>
        /// A null result from GetValidBirthDate is treated as "no date derivable", and the patient
        /// is left unchanged.
        /// </summary>
        private readonly BirthDateValidator _birthDateValidator = new BirthDateValidator();

        public override ExportWarning Repair(ExportElement<Patient> element, ExportUser exportUser, PathElement[] path)
        {
            return Repair(element, exportUser, false);
        }

        private ExportWarning Repair(ExportElement<Patient> element, ExportUser exportUser, bool simulateOnly)
        {
            // Without an element or Identifiers, the method falls through to the NotFixed warning.
            if(element != null
            && element.Element != null
            && element.Element.Identifiers != null)
            {
                Validator.Validate(element.Element.Identifiers);
                var patient = element.Element;
                var birthdateEstimated = _birthDateValidator.GetValidBirthDate(element.Element.Identifiers.Pesel);
                // The old date is captured before it is overwritten, so both the description and
                // the note can show it.
                var patientBirthDate = element.Element.BirthDate;
                if(birthdateEstimated != null)
                {
                    string description;
                    if(patientBirthDate != null)
                    {
                        description = string.Format("Data urodzenia pacjenta zostanie zmieniona z {0} na {1}",
                            patientBirthDate.Value.ToShortDateString(),
                            birthdateEstimated.Value.ToShortDateString());
                    }
                    else
                    {
                        description = string.Format("Data urodzenia pacjenta zostanie wprowadzona jako {0}",
                            birthdateEstimated.Value.ToShortDateString());
                    }
                    // In simulation the birth date and the notes stay untouched, and only the
                    // warning is returned.
                    if(!simulateOnly)
                    {
                        element.Element.BirthDate = birthdateEstimated.Value;
                        // The notes array is copied into a list so that one note can be added,
                        // then written back as a new array. Null Notes starts from an empty list.
                        var notes = patient.Notes != null ? patient.Notes.ToList() : new List<Note>();
                        // An absent previous date is passed as an empty string.
                        notes.Add(MakeNote(patientBirthDate == null ? string.Empty : patientBirthDate.Value.ToShortDateString(), exportUser));
                        patient.Notes = notes.ToArray();
                    }
                    // ChangedValue is returned in both modes, and the simulateOnly flag is carried
                    // on the warning.
                    return new ExportWarning(HowWasFixed.ChangedValue, description, simulateOnly, null);
                }
            }
            // Reached when the element or its identifiers are missing, or when no date could be
            // derived from the PESEL.
            return new ExportWarning(HowWasFixed.NotFixed, null, simulateOnly, null);
        }
        public override ExportWarning SimulateRepair(ExportElement<Patient> element, ExportUser exportUser, PathElement[] path)
        {
            return Repair(element, exportUser, true);
        }

        protected override string MakeNotImportedContent(string propertyValue)
        {
            var note = new  StringBuilder();
            if(string.IsNullOrEmpty(propertyValue))
            {
                note.AppendFormat("Data urodzenia została ustalona podczas importu na podstawie numeru PESEL");
            }
            else
            {
                note.AppendFormat("Data urodzenia pacjenta zmieniona z [{0}] podczas importu na zgodną z numerem PESEL", propertyValue);
            }
            return note.ToString().Trim();
        }

        /// <summary>
        /// A null date is described as an empty string, not null.
        /// </summary>
        protected override string GetValueDescription(Date? value)
        {
            return value == null ? string.Empty : value.Value.ToShortDateString();
        }
    }
}
