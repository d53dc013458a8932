/*
 * Converts between DateTime and the import API's Date and DateAndTime types, and formats them as
 * day-month-year text.
 */
using System;
using EHR.Import.Api.Commons;

namespace EDM2Export.Extensions
{
    public static class DateExtensions
    {
        public static string ToShortDateString(this Date date)
        {
            return date.ToString("dd-MM-yyyy");
        }

        /// <summary>
        /// A missing date formats as an empty string rather than throwing.
        /// </summary>
        public static string ToShortDateString(this Date? date)
        {
            if(!date.HasValue)
                return string.Empty;
            return date.Value.ToShortDateString();
        }

        /// <summary>
        /// Splits a DateTime into its calendar date and time of day; its Kind is not kept.
        /// </summary>
        public static DateAndTime ToDateAndTime(this DateTime dt)
        {
            return new DateAndTime
            {
                Date = dt.ToDate(),
                Time = dt.TimeOfDay
            };
        }

        public static TimeSpan ToTime(this DateAndTime dt)
        {
            return dt.Time;
        }

        public static DateTime ToDateTime(this DateAndTime dt)
        {
            return dt.Date.ToDateTime().Add(dt.Time);
        }

        /// <summary>
        /// Builds midnight UTC of the date, so DateAndTime.ToDateTime yields a UTC value whatever
        /// Kind the source DateTime had; e.g. a date plus 14:30 gives that day at 14:30 UTC.
        /// </summary>
        public static DateTime ToDateTime(this Date dt)
        {
            return new DateTime(dt.Year, dt.Month, dt.Day, 0, 0, 0, DateTimeKind.Utc);
        }

        public static Date ToDate(this DateTime dt)
        {
            return new Date
            {
                Year = dt.Year,
                Month = dt.Month,
                Day = dt.Day
            };
        }

        public static Date? ToDate(this DateTime? dt)
        {
            if (!dt.HasValue)
                return null;
            return dt.Value.ToDate();
        }

        public static string ToDateAndTimeString(this DateAndTime dt)
        {
            return dt.ToString("dd-MM-yyyy HH:mm:ss");
        }
    }
}
