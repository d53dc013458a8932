/*
 * Formats an import Date for note text. It returns an empty string for a date that is unset (any
 * part zero) or whose conversion gives DateTime.MinValue or MaxValue.
 */
using EDM2Export.Extensions;
using System;

namespace EDM2Export.Repairers.EntitlingDocuments
{
    public static class EntitlingNotesExtensions
    {
        public static string ToEntDateString(this EHR.Import.Api.Commons.Date date)
        {
            // For example, a date with Day 0 yields an empty string without attempting conversion.
            if (date.Day == 0 || date.Month == 0 || date.Year == 0)
                return String.Empty;
            var realDate = date.ToDateTime();
            if (realDate == DateTime.MinValue || realDate == DateTime.MaxValue)
                return String.Empty;
            return date.ToShortDateString();
        }
    }
}
