/*
 * Holds systolic and diastolic readings, limited by RangedInteger to 0–399 and 0–299.
 */
using EHR.Import.Api.Validation;

namespace EHR.Import.Api.Orders
{
	public class BloodPressure : ImportData
	{
        [RangedInteger(0, 399)]
        public int Systolic { get; set; }
        [RangedInteger(0, 299)]
        public int Diastolic { get; set; }
    }
}
