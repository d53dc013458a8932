/*
 * Corrects a patient's sex to the one read from the PESEL identifier and keeps the previous value
 * in a patient note. Both public entry points go to the private Repair, and its simulateOnly flag
 * decides whether the patient is changed. In simulation, only the warning with the planned change
 * is built. When the PESEL gives no sex, a NotFixed warning comes back and nothing is touched.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using EDM2Export.Common;
using EDM2Export.Extensions;
using EDM2Export.Interfaces;
using EDM2Export.Interfaces.Users;
using EDM2Export.Validators;
using EHR.Import.Api.Commons;
using EHR.Import.Api.Patients;
using EHR.Import.Api.Validation;

namespace EDM2Export.Repairers
{
    public class SexRepairer : PatientNotesMoverRepairer<Sex>
    {
        /// <summary>
        /// The lambda names the patient's Sex property as the one this repairer handles.
        /// </summary>
        public SexRepairer() : base(p => p.Sex)
        {
        }

        public override ExportWarning Repair(ExportElement<Patient> element, ExportUser exportUser, params PathElement[] path)
        {
            return Repair(element, exportUser, false);
        }

        private ExportWarning Repair(ExportElement<Patient> element, ExportUser exportUser, bool simulateOnly)
        {
            // A null element, patient or Identifiers skips the repair and falls through to the
            // NotFixed warning.
            if (element != null && element.Element != null && element.Element.Identifiers != null)
            {
                var patient = element.Element;
                // GetProperSex returns null unless the PESEL is 11 digits, so a missing or
                // malformed PESEL also ends as NotFixed.
                var properSex = SexValidator.GetProperSex(element.Element.Identifiers.Pesel);
                if(properSex.HasValue)
                {
                
                    var currentSex = element.Element.Sex;
                    // The description is built before the assignment below, so currentSex still
                    // holds the old value for the "from" part.
                    var warningDescription = string.Format("Płeć pacjenta zostanie zmieniona z {0} na {1}", currentSex.Translate(), properSex.Value.Translate());
                    if (!simulateOnly)
                    {
                        element.Element.Sex = properSex.Value;
                        // Notes may be null, so a fresh list is used in that case; the note is
                        // appended to a copy and the array is replaced.
                        var notes = patient.Notes != null ? patient.Notes.ToList() : new List<EHR.Import.Api.Patients.Note>();
                        // The note records the old sex through GetValueDescription, so the
                        // overwritten value stays visible after import.
                        notes.Add(MakeNote(GetValueDescription(currentSex), exportUser));
                        patient.Notes = notes.ToArray();
                    }

                    // ChangedValue is reported whenever PESEL yields a sex, and the simulateOnly
                    // flag tells the caller whether the change was applied.
                    return new ExportWarning(HowWasFixed.ChangedValue, warningDescription, simulateOnly);
                }
            }
            return new ExportWarning(HowWasFixed.NotFixed, null, simulateOnly);
        }

        protected override string MakeNotImportedContent(string propertyValue)
        {
            var builder = new StringBuilder();
            
            // The replaced value goes inside the square brackets.
            builder.AppendFormat("Płeć pacjenta zmieniona z [{0}] podczas importu na zgodną z peselem", propertyValue);

            return builder.ToString().Trim();
        }

        public override ExportWarning SimulateRepair(ExportElement<Patient> element, ExportUser exportUser, params PathElement[] path)
        {
            return Repair(element, exportUser, true);
        }

        protected override string GetValueDescription(Sex value)
        {
            return value.Translate();
        }
    }
}
