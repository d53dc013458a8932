/*
 * Converts a nullable decimal to a nullable int, keeping null as null.
 */
using System;

namespace EDM2Export.Extensions
{
    public static class IntExtensions
    {
        public static int? ToInt(this decimal? value)
        {
            if (value == null)
                return null;
            else return Decimal.ToInt32(value.Value);
        }
    }
}
