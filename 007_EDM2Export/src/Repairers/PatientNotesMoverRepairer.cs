/*
 * Moves an invalid patient property into a Warning note. When IsValid fails, the value is
 * described by the subclass, appended to the patient's notes, and the property is cleared. A
 * simulated repair returns the same warning but leaves the patient unchanged. This class ignores
 * the path argument and treats the whole property as a single unit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using EHR.Import.Api.Commons;
using EHR.Import.Api.Patients;
using EHR.Import.Api.Patients.EntitlingDocuments;
using EDM2Export.Common;
using EHR.Import.Api.Validation;
using EDM2Export.Interfaces.Patient;
using EDM2Export.Interfaces.Users;
using EDM2Export.Interfaces;

namespace EDM2Export.Repairers
{
    public abstract class PatientNotesMoverRepairer<T> : AbstractPropertyRepairer<Patient, T>
    {
        protected abstract string GetValueDescription(T value);

        protected PatientNotesMoverRepairer(Expression<Func<Patient, T>> property)
            : base(property) { }

        public override ExportWarning Repair(Interfaces.ExportElement<Patient> element, ExportUser exportUser, PathElement[] path)
        {
            // path is not passed on; the whole property is checked and moved.
            return Repair(element, exportUser, false);
        }

        private ExportWarning Repair(ExportElement<Patient> element, ExportUser exportUser, bool simulateOnly)
        {
            var val = element.Element;
            if (!IsValid(val))
            {
                return AddMovedNote(val, GetPropertyValue(val), exportUser, simulateOnly);
            }

            // When the property already validates, nothing changes.
            return new ExportWarning(HowWasFixed.PropablyFixedEarlier, "Błąd został już naprawiony", simulateOnly);
        }

       

        private ExportWarning AddMovedNote(Patient patient, T value, ExportUser exportUser, bool simulateOnly)
        {
            var propertyValue = GetValueDescription(value);
            if (!simulateOnly)
            {
                // Notes are copied into a list and reassigned, so a null Notes array starts empty
                // and gains exactly one entry.
                var notes = patient.Notes != null ? patient.Notes.ToList() : new List<Note>();
                notes.Add(MakeNote(propertyValue, exportUser));
                patient.Notes = notes.ToArray();
                ClearProperty(patient);
            }
            return new ExportWarning(HowWasFixed.MovedToPatientNotes, RepairDescription, simulateOnly, propertyValue);
        }

        protected Note MakeNote(string propertyValue, ExportUser exportUser)
        {
            return new Note
            {
                Content = MakeNotImportedContent(propertyValue),
                Importance = NoteImportance.Warning
            };
        }

        /// <summary>
        /// For example, translated name "X" and value "abc" give "Nie zaimportowano: [X]: abc".
        /// Trim removes leading or trailing whitespace such as line breaks from display text.
        /// </summary>
        protected virtual string MakeNotImportedContent(string propertyValue)
        {
            var sb = new StringBuilder();
            sb.AppendFormat("Nie zaimportowano: [{0}]: {1}", TranslatedPropertyName, propertyValue);
            return sb.ToString().Trim();
        }

        /// <summary>
        /// The same text goes into the warning for both real and simulated repairs.
        /// </summary>
        public string RepairDescription
        {
            get { return "Przeniesienie do notatek pacjenta"; }
        }

        public override ExportWarning SimulateRepair(Interfaces.ExportElement<Patient> element, ExportUser exportUser, PathElement[] path)
        {
            return Repair(element, exportUser, true);
        }
    }
}
