using System;
using System.Linq;

namespace Validators_MP
{
    /// <summary>
    /// PESEL: 11 digits, the last a check digit over the first ten (weights 1 3 7 9 1 3 7 9 1 3);
    /// the first six hold the birth date, the month raised by 20 for 2000-2099, 80 for
    /// 1800-1899, 40 for 2100-2199 and 60 for 2200-2299.
    /// </summary>
    public static class PeselValidator
    {
        private static readonly int[] Weights = { 1, 3, 7, 9, 1, 3, 7, 9, 1, 3 };

        /// <summary>
        /// With allowEmpty an empty number passes.
        /// </summary>
        public static bool IsCorrectPeselNumber(this string pesel, bool allowEmpty = false)
        {
            if (string.IsNullOrEmpty(pesel))
                return allowEmpty;
            if (pesel.Length != 11 || !pesel.All(char.IsDigit))
                return false;
            int sum = 0;
            for (int i = 0; i < 10; i++)
                sum += Weights[i] * (pesel[i] - '0');
            return (10 - sum % 10) % 10 == pesel[10] - '0';
        }

        /// <summary>
        /// The birth date that the number holds, or null when it holds no valid date.
        /// </summary>
        public static DateTime? GetDateFromPesel(string pesel)
        {
            if (pesel == null || pesel.Length < 6 || !pesel.Take(6).All(char.IsDigit))
                return null;
            int year = int.Parse(pesel.Substring(0, 2));
            int month = int.Parse(pesel.Substring(2, 2));
            int day = int.Parse(pesel.Substring(4, 2));
            int century = new[] { 1900, 2000, 2100, 2200, 1800 }[month / 20];
            month %= 20;
            if (month < 1 || month > 12 || day < 1 || day > DateTime.DaysInMonth(century + year, month))
                return null;
            return new DateTime(century + year, month, day);
        }
    }
}
