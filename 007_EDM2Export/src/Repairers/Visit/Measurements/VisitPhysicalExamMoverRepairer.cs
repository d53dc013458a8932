/*
 * When a visit's property fails validation, its value is moved as a text note into the visit's
 * PhysicalInterview and the property is cleared. Repair and SimulateRepair share one private path,
 * and the simulateOnly flag decides whether the visit is touched. A valid property gives a null
 * result. Otherwise a MovedToPatientNotes warning carries the displayed value, even in simulation.
 */
using System;
using System.Linq.Expressions;
using EDM2Export.Common;
using EDM2Export.Interfaces;
using EDM2Export.Interfaces.Users;
using EHR.Import.Api.Validation;

namespace EDM2Export.Repairers.Visit.Measurements
{
    public abstract class VisitPhysicalExamMoverRepairer<T> : AbstractPropertyRepairer<EHR.Import.Api.Orders.Visit, T>
    {
        /// <summary>
        /// Unit text written after the value in the note.
        /// </summary>
        private readonly string _unit;

        protected VisitPhysicalExamMoverRepairer(Expression<Func<EHR.Import.Api.Orders.Visit, T>> property, string unit) : base(property)
        {
            _unit = unit;
        }

        public override ExportWarning Repair(ExportElement<EHR.Import.Api.Orders.Visit> element, ExportUser exportUser, params PathElement[] path)
        {
            return Repair(element, false);
        }

        private ExportWarning Repair(ExportElement<EHR.Import.Api.Orders.Visit> element, bool simulateOnly)
        {
            var visit = element.Element;
            if (!IsValid(visit))
            {
                // The current value is read before anything is cleared, so the note holds what is
                // being removed.
                return AddMovedNote(visit, GetPropertyValue(visit), simulateOnly);
            }

            return null;
        }

        private ExportWarning AddMovedNote(EHR.Import.Api.Orders.Visit visit, T value, bool simulateOnly)
        {
            var valueDisplay = GetPropertyValueDisplay(value);
            if (!simulateOnly)
            {
                var note = MakeNote(valueDisplay);

                // The note goes on a new line after any existing interview text; Trim removes the
                // leading newline when there was none.
                visit.PhysicalInterview = (visit.PhysicalInterview + Environment.NewLine + note).Trim();
                // Clearing comes after the note is appended, so the value is never dropped without
                // a record.
                ClearProperty(visit);
            }
            return new ExportWarning(HowWasFixed.MovedToPatientNotes, RepairDescription, simulateOnly, valueDisplay);
        }

        protected virtual string GetPropertyValueDisplay(T value)
        {
            // Default display; subclasses such as the blood pressure base override it to format
            // the value.
            return value.ToString();
        }

        private string MakeNote(string propertyValue)
        {
            // The note reads "Nie zaimportowano:" followed by the translated property name, the
            // value and the unit, trimmed at both ends.
            return string.Format("Nie zaimportowano: {0} {1} {2}", TranslatedPropertyName, propertyValue, _unit).Trim();
        }

        public string RepairDescription
        {
            get { return "Przeniesienie do badania fizykalnego"; }
        }

        public override ExportWarning SimulateRepair(ExportElement<EHR.Import.Api.Orders.Visit> element, ExportUser exportUser,
                                                     params PathElement[] path)
        {
            return Repair(element, true);
        }
    }
}
