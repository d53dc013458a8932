using System;

namespace NfzMessages.Commons
{
    /// <summary>
    /// Menager wykorzystywany do generowania ciągów znaków w komunikatach 
    /// </summary>
    public static class StringsManager
    {
        /// <summary>
        /// Formatuje dane logiczne
        /// </summary>
        /// <param name="value">Wartość logiczna</param>
        /// <returns>"T" dla prawdy, "N" dla fałszu</returns>
        public static string GetString(bool value)
        {
            // The insurer's messages expect the single letters T and N for yes and no.
            return (value ? "T" : "N");
        }

        /// <summary>
        /// Przycina ciąg znaków do zadanej długości
        /// </summary>
        /// <param name="input">Ciąg do przycięcia</param>
        /// <param name="maxLength">Maksymalna dozwolona długość</param>
        /// <returns>Przycięty ciąg znaków</returns>
        public static string GetString(this string input, int maxLength)
        {
            // Null and empty input both give an empty string, so callers never receive null.
            if (string.IsNullOrEmpty(input))
                return string.Empty;
            // Trimming happens before the length check, so surrounding spaces don't use up the
            // allowed length. "  ab  " with a maxLength of 2 gives "ab".
            input = input.Trim();
            if (input.Length <= maxLength)
                return input;
            // The cut is hard at maxLength characters with no ellipsis. A negative maxLength makes
            // Substring throw.
            return input.Substring(0, maxLength);
        }

        /// <summary>
        /// Zamienia liczbę podaną w postaci dziesiętnej z zaokrągleniem do podanej ilości miejsc po przecinku "."
        /// </summary>
        /// <param name="input">Liczba dziesiętna</param>
        /// <param name="degrees">Ilość miejsc po przecinku</param>
        /// <returns>Liczba oddzielona kropką, zaokrąglona do wymaganej liczby miejsc po przecinku</returns>
        public static string GetDecimal(this decimal input, int degrees)
        {
            string format = "{0:0.";

            for (int i = 0; i < degrees; i++)
            {
                format += "#";
            }
            // With degrees of zero or less the loop adds no '#', so the dangling '.' is removed
            // and the format becomes {0:0}, an integer with no separator.
            if (format.EndsWith("."))
                format = format.Substring(0, format.Length - 1);
            format += "}";

            // Rounds first with AwayFromZero, so 2.345 at 2 places gives "2.35". The '#' digits
            // then drop trailing zeros, so 2.50 gives "2.5" and 3.00 gives "3". The comma is
            // replaced because the current culture may print one as the decimal separator.
            return string.Format(format, Math.Round(input, degrees, MidpointRounding.AwayFromZero)).Replace(",",".");
        }

        /// <summary>
        /// Zwraca datę oraz czas zgodny z NFZ
        /// </summary>
        /// <param name="dateTime">Data do przekonwertowania w postaci stringu</param>
        /// <returns></returns>
        public static object GetDateTimeString(this DateTime dateTime)
        {
            // The format is fixed, so the result doesn't depend on the current culture. The T
            // inside the format is a literal separator between date and time.
            return dateTime.ToString("yyyy-MM-ddTHH:mm:ss");
        }

        /// <summary>
        /// Zwraca datę zgodną z NFZ
        /// </summary>
        /// <param name="dateTime">Data do przekonwertowania w postaci stringu</param>
        /// <returns></returns>
        public static object GetDateString(this DateTime dateTime)
        {
            return dateTime.ToString("yyyy-MM-dd");
        }
    }
}
