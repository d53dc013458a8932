namespace EDM2Export.Repairers.Visit.Measurements
{
    // Each measurement that fails its range is moved into the visit's physical examination text.
    public class MeasurementBiceps : VisitPhysicalExamMoverRepairer<int?>
    {
        public MeasurementBiceps() : base(v => v.Measurements.Biceps, "cm")
        {
        }
    }

    public class MeasurementBreaths : VisitPhysicalExamMoverRepairer<int?>
    {
        public MeasurementBreaths() : base(v => v.Measurements.Breaths, "/min")
        {
        }
    }

    public class MeasurementChest : VisitPhysicalExamMoverRepairer<int?>
    {
        public MeasurementChest() : base(v => v.Measurements.Chest, "cm")
        {
        }
    }

    public class MeasurementHead : VisitPhysicalExamMoverRepairer<int?>
    {
        public MeasurementHead() : base(v => v.Measurements.Head, "cm")
        {
        }
    }

    public class MeasurementHeight : VisitPhysicalExamMoverRepairer<int?>
    {
        public MeasurementHeight() : base(v => v.Measurements.Height, "cm")
        {
        }
    }

    public class MeasurementHip : VisitPhysicalExamMoverRepairer<int?>
    {
        public MeasurementHip() : base(v => v.Measurements.Hip, "cm")
        {
        }
    }

    public class MeasurementPulse : VisitPhysicalExamMoverRepairer<int?>
    {
        public MeasurementPulse() : base(v => v.Measurements.Pulse, "/min")
        {
        }
    }

    public class MeasurementSaO2 : VisitPhysicalExamMoverRepairer<int?>
    {
        public MeasurementSaO2() : base(v => v.Measurements.SaO2, "%")
        {
        }
    }

    public class MeasurementTeeth : VisitPhysicalExamMoverRepairer<int?>
    {
        public MeasurementTeeth() : base(v => v.Measurements.Teeth, "")
        {
        }
    }

    public class MeasurementTemperature : VisitPhysicalExamMoverRepairer<decimal?>
    {
        public MeasurementTemperature() : base(v => v.Measurements.BodyTemperature, "°C")
        {
        }
    }

    public class MeasurementWaist : VisitPhysicalExamMoverRepairer<int?>
    {
        public MeasurementWaist() : base(v => v.Measurements.Waist, "cm")
        {
        }
    }

    public class MeasurementWeight : VisitPhysicalExamMoverRepairer<decimal?>
    {
        public MeasurementWeight() : base(v => v.Measurements.Weight, "kg")
        {
        }
    }

    public class MeasurementBloodPressure : AbstractMeasurementBloodPressure
    {
        public MeasurementBloodPressure() : base(v => v.Measurements.BloodPressure)
        {
        }
    }

    public class CalfBloodPressure : AbstractMeasurementBloodPressure
    {
        public CalfBloodPressure() : base(v => v.Measurements.CalfBloodPressure)
        {
        }
    }

    public class RightArmBloodPressure : AbstractMeasurementBloodPressure
    {
        public RightArmBloodPressure() : base(v => v.Measurements.RightArmBloodPressure)
        {
        }
    }

    public class LeftArmBloodPressure : AbstractMeasurementBloodPressure
    {
        public LeftArmBloodPressure() : base(v => v.Measurements.LeftArmBloodPressure)
        {
        }
    }
}
