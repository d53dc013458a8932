/*
 * Smoking status given as one of three alternatives plus a comment: never smoked (an empty type),
 * smoking now with a daily count and start date, or smoked in the past with a daily count, years
 * and end date.
 */
using EHR.Import.Api.Commons;

namespace EHR.Import.Api.Patients
{
    public class SmokingAddictionData : ImportData
    {
        public Either<NeverBeenSmokingData, IsSmokingData, SmokedInThePastData> Data { get; set; }

        public string Comment { get; set; }
    }

    public class NeverBeenSmokingData : ImportData
    {
    }

    public class IsSmokingData : ImportData
    {
        public int CigarettesPerDay { get; set; }

        public Date? Start { get; set; }
    }

    public class SmokedInThePastData : ImportData
    {
        public int CigarettesPerDay { get; set; }

        public int Years { get; set; }

        public Date? End { get; set; }
    } 
}
