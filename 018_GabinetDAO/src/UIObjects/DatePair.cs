/*
 * Holds a from/to date range. Depending on the constructor, it can also carry a visit kind, a
 * visit duration and a stable percentage, and every property stays settable afterwards.
 */
using System;
using GabinetDAO.UIObjects.Dictionaries;

namespace GabinetDAO.UIObjects
{
    public class DatePair
    {
        /// <summary>
        /// Only DB Mamanger
        /// </summary>
        public DatePair()
        {
            
        }

        /// <summary>
        /// Leaves VsitKind at the enum's default value and both nullable values null.
        /// </summary>
        public DatePair(DateTime date1, DateTime date2)
        {
            FromDate = date1;
            ToDate = date2;
        }

        public DatePair(DateTime date1, DateTime date2, VisitKind visitKind)
        {
            FromDate = date1;
            ToDate = date2;
            VsitKind = visitKind;
        }

        public DatePair(DateTime date1, DateTime date2, VisitKind visitKind,short? duration, int? stable)
        {
            FromDate = date1;
            ToDate = date2;
            VsitKind = visitKind;
            VisitDuration = duration;
            StablePercentage = stable;

        }

        public DateTime FromDate { get; set; }

        public DateTime ToDate { get; set; }

        public VisitKind VsitKind { get; set; }

        public short? VisitDuration { get; set; }

        public int? StablePercentage { get; set; }

        public string StablePercentageAsString
        {
            // With StablePercentage 40 this yields "40%"; when it is null, Format renders the
            // argument as empty, giving just "%".
            get { return string.Format("{0}%", this.StablePercentage); }
        }


    }
}
