using System;

namespace NfzMessages
{
    /// <summary>
    /// Statyczna klasa pomocnicza współprądująca przy tworzeniu i walidacji wiadomości elektronicznych.
    /// </summary>
    public static class XmlMessagesUtils
    {
        /// <summary>
        /// Zwraca datę typu <see cref="DateTime"/> ze stringa z datą w formacie NFZ.
        /// </summary>
        /// <param name="value">String z datą</param>
        /// <returns>
        /// Typ <see cref="DateTime"/>
        /// </returns>
        public static DateTime GetDateFromXml(string value)
        {
            // An empty or null string gives MinValue, and so does a string FromDateTimeString
            // cannot parse, so MinValue also means the value is missing.
            if (!String.IsNullOrEmpty(value))
                return value.FromDateTimeString();

            return DateTime.MinValue;
        }

        /// <summary>
        /// Zwraca nullowalną datę typu <see cref="DateTime"/> ze stringa z datą w formacie NFZ.
        /// </summary>
        /// <param name="value">String z datą</param>
        /// <returns>
        /// Typ <see cref="DateTime"/> nullowalny
        /// </returns>
        public static DateTime? GetNullableDateFromXml(string value)
        {
            // Null only for an empty or null input; an unparseable date still comes back as
            // MinValue, not null.
            if (!String.IsNullOrEmpty(value))
                return value.FromDateTimeString();

            return null;
        }

        /// <summary>
        /// Zwraca nullowalną liczbę typu <see cref="decimal"/> ze stringa z liczą decymalną.
        /// </summary>
        /// <param name="value">String z liczbą decymalną</param>
        /// <returns>
        /// Typ <see cref="decimal"/> nullowalny
        /// </returns>
        public static decimal? GetNullableDecimalFromXml(string value)
        {
            // An unparseable value returns -1 instead of null, so -1 cannot be told apart from a
            // real minus one.
            if (!String.IsNullOrEmpty(value))
                return value.FromDecimalString();

            return null;
        }

        /// <summary>
        /// Only "T", after trimming, counts as true. Any other text, including lowercase "t", gives
        /// false.
        /// </summary>
        public static bool GetBoolFromXmlString(string str)
        {
            if (String.IsNullOrEmpty(str)) return false;

            return str.Trim().Equals("T");
        }
    }
}
