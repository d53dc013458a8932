/*
 * Collects a visit's vital signs and body measurements. Blood pressures and pulse presence are
 * nested objects, and the remaining values are optional numbers, each bounded by a range
 * attribute.
 */
using EHR.Import.Api.Validation;

namespace EHR.Import.Api.Orders
{
	public class Measurements : ImportData
	{
        public BloodPressure BloodPressure { get; set; }
        public BloodPressure LeftArmBloodPressure { get; set; }
        public BloodPressure RightArmBloodPressure { get; set; }
        public BloodPressure CalfBloodPressure { get; set; }
        [RangedInteger(0, 299)]
        public int? Pulse { get; set; }
        public PulsePresence PulsePresence { get; set; }
        /// <summary>
        /// Decimal bounds are strings because C# attribute arguments cannot be decimal. The last
        /// argument matches the decimal places of the upper bound: 2 for 99.99 here, 3 for 599.999
        /// below.
        /// </summary>
        [RangedDecimal("0", "99.99", 2)]
        public decimal? BodyTemperature { get; set; }
        [RangedInteger(0, 299)]
        public int? Breaths { get; set; }
        [RangedInteger(0, 36)]
        public int? Teeth { get; set; }
        /// <summary>
        /// An upper bound of 100 keeps SaO2 within a percentage.
        /// </summary>
        [RangedInteger(0, 100)]
        public int? SaO2 { get; set; }
        [RangedInteger(0, 299)]
        public int? Waist { get; set; }
        [RangedInteger(0, 299)]
        public int? Hip { get; set; }
        [RangedDecimal("0", "599.999", 3)]
        public decimal? Weight { get; set; }
        [RangedInteger(0, 299)]
        public int? Height { get; set; }
        [RangedInteger(0, 299)]
        public int? Biceps { get; set; }
        [RangedInteger(0, 299)]
        public int? Head { get; set; }
        [RangedInteger(0, 299)]
        public int? Chest { get; set; }
    }
}
