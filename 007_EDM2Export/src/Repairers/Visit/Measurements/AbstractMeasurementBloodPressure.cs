/*
 * Base for visit repairers of a blood pressure value. It passes an empty unit to the note-moving
 * base and displays a reading as systolic/diastolic, e.g. 120/80.
 */
using System;
using System.Linq.Expressions;
using EHR.Import.Api.Orders;

namespace EDM2Export.Repairers.Visit.Measurements
{
    public abstract class
    AbstractMeasurementBloodPressure : VisitPhysicalExamMoverRepairer<BloodPressure>
    {
        protected AbstractMeasurementBloodPressure(Expression<Func<EHR.Import.Api.Orders.Visit, BloodPressure>> property) : base(property, string.Empty)
        {
        }

        protected override string GetPropertyValueDisplay(BloodPressure v)
        {
            // A null reading yields a null display instead of "/".
            if (v == null) return null;
            return string.Format("{0}/{1}", v.Systolic, v.Diastolic);
        }
    }
}
