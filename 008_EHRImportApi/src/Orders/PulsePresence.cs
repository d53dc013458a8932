/*
 * Records pulse presence at four numbered points on each side, left and right, as flags that stay
 * false unless set.
 */
namespace EHR.Import.Api.Orders
{
	public class PulsePresence : ImportData
	{
        public bool PointOneLeft { get; set; }
        public bool PointTwoLeft { get; set; }
        public bool PointThreeLeft { get; set; }
        public bool PointFourLeft { get; set; }

        public bool PointOneRight { get; set; }
        public bool PointTwoRight { get; set; }
        public bool PointThreeRight { get; set; }
        public bool PointFourRight { get; set; }
    }
}
