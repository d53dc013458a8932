/*
 * Base for repairers of string-valued patient properties. Both the value description and the
 * display text are the raw string itself.
 */
using System;
using System.Linq.Expressions;

using EHR.Import.Api.Patients;

namespace EDM2Export.Repairers
{
    public abstract class PatientStringNotesMoverRepairer : PatientNotesMoverRepairer<string>
    {
        protected PatientStringNotesMoverRepairer(Expression<Func<Patient, string>> prop)
            : base(prop)
        {
        }
        /// <summary>
        /// The string is its own description; a null value stays null.
        /// </summary>
        protected override string GetValueDescription(string value)
        {
            return value;
        }
        public override string GetPropertyValueDisplay(Patient element)
        {
            return GetPropertyValue(element);
        }
    }
}
