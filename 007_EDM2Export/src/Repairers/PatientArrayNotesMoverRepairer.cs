/*
 * Repairs one element of an array property on a patient. The error path is cut just after its
 * first array index. That element's display text is added as a Warning note, the subclass hook
 * runs, and then the element's slot is cleared. Simulation returns the same warning without
 * changing anything. GetValueDescription is unsupported because descriptions are produced per
 * element.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using EHR.Import.Api.Commons;
using EHR.Import.Api.Patients;
using EDM2Export.Common;
using EHR.Import.Api.Validation;
using EDM2Export.Interfaces.Patient;
using EDM2Export.Interfaces.Users;
using EDM2Export.Interfaces;

namespace EDM2Export.Repairers
{
    public abstract class PatientArrayNotesMoverRepairer<T, TArr> : PatientNotesMoverRepairer<T> where T : IEnumerable<TArr>
    {
        public abstract string GetArrayPropertyValueDisplay(TArr element);
        protected abstract void DoSomethingBeforeDelete(TArr badElement, ExportPatient patient);

        protected PatientArrayNotesMoverRepairer(Expression<Func<Patient, T>> property)
            : base(property) { }

        public override ExportWarning Repair(ExportElement<Patient> element, ExportUser exportUser, PathElement[] path)
        {
            // element must be an ExportPatient; any other type becomes null through the as cast
            // and fails when dereferenced.
            return Repair(element as ExportPatient, exportUser, false, path);
        }

        public override ExportWarning SimulateRepair(ExportElement<Patient> element, ExportUser exportUser, PathElement[] path)
        {
            return Repair(element as ExportPatient, exportUser, true, path);
        }

        protected override string GetValueDescription(T value)
        {
            throw new NotSupportedException();
        }

        private ExportWarning Repair(ExportPatient element, ExportUser exportUser, bool simulateOnly, PathElement[] path)
        {
            var val = element.Element;
            // A path with no array index produces no warning at all.
            if (!path.OfType<ArrayElement>().Any())
            {
                return null;
            }
            // Keeps elements up to and including the first index. For example, [A, B, [1], C]
            // becomes [A, B, [1]], so the whole array element is moved, not just the failing
            // field.
            var nPath = new List<PathElement>();
            foreach (var item in path)
            {
                if (item is ArrayElement)
                {
                    nPath.Add(item);
                    break;
                }
                nPath.Add(item);
            }

            var newPath = nPath.ToArray();
            if (!IsValid(val, newPath))
            {
                return Repair(element, (TArr)GetPropertyValue<Patient>(val, newPath), exportUser, simulateOnly, newPath);
            }
            // If the element now validates, nothing changes and the warning reports that it was
            // probably fixed earlier.
            return new ExportWarning(HowWasFixed.PropablyFixedEarlier, "Błąd został już naprawiony", simulateOnly);
        }
        private ExportWarning Repair(ExportPatient exportPatient, TArr value, ExportUser exportUser, bool simulateOnly, PathElement[] path)
        {
            // The display text is taken before any change, so it describes the element as it was.
            var propertyValue = GetArrayPropertyValueDisplay(value);
            var patient = exportPatient.Element;
            if (!simulateOnly)
            {
                var notes = patient.Notes != null ? patient.Notes.ToList() : new List<Note>();
                notes.Add(MakeNote(propertyValue, exportUser));
                patient.Notes = notes.ToArray();
                // The hook runs before ClearProperty so it can still read the element, for example
                // its files or data.
                DoSomethingBeforeDelete(value, exportPatient);
                ClearProperty(patient, path);
            }
            return new ExportWarning(HowWasFixed.MovedToPatientNotes, RepairDescription, simulateOnly, propertyValue);
        }

        /// <summary>
        /// When the parent is an array and the path ends in an index, that slot is set to default
        /// and the array keeps its length. Otherwise the property is set to null through
        /// reflection.
        /// </summary>
        protected override void ClearProperty(Patient element, PathElement[] path)
        {
            var prop = GetPropertyInfo(element, path);
            var parentVal = GetParentPropertyValue(element, path);
            if (parentVal != null && parentVal.GetType().IsArray && path.Last() is ArrayElement)
            {
                var arr = parentVal as TArr[];
                arr[(path.Last() as ArrayElement).Index] = default(TArr);
            }
            else
            {
                prop.SetValue(parentVal, null, null);
            }
        }
    }
}
