using System.Linq;

namespace Validators_MP
{
    /// <summary>
    /// Prescription numbers: digits whose last one is a check digit over all the digits before it
    /// (prefix included), weights 7, 9, 1, 3 repeated from the first digit, sum modulo 10, the
    /// same rule as the check digits of the prescription bar codes (GabinetDAO PrescriptionHelpers).
    /// </summary>
    public static class Validators
    {
        public static bool IsCorrectPrescNumber(string number)
        {
            if (string.IsNullOrEmpty(number) || number.Length < 2 || !number.All(char.IsDigit))
                return false;
            return GetLastPrescNumberDigit(number.Substring(0, number.Length - 1)) == number[number.Length - 1] - '0';
        }

        /// <summary>
        /// The number is the 19-digit body (18 digits and the digit after them) that follows the prefix.
        /// </summary>
        public static int GetLastPrescNumberDigit(decimal number, string prefix)
        {
            return GetLastPrescNumberDigit(prefix + number.ToString("0000000000000000000"));
        }

        public static int GetLastPrescNumberDigit(string digits)
        {
            int[] weights = { 7, 9, 1, 3 };
            int sum = 0;
            for (int i = 0; i < digits.Length; i++)
                sum += weights[i % 4] * (digits[i] - '0');
            return sum % 10;
        }
    }
}
