using System.Linq;
using EHR.Import.Api.Validation;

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
        public static int GetLastPrescNumberDigit(this decimal number, string prefix)
        {
            return GetLastPrescNumberDigit(prefix + number.ToString("0000000000000000000"));
        }

        /// <summary>
        /// The number written with at least the given count of digits (leading zeros).
        /// </summary>
        public static string ConvertToStringWithZero(this decimal number, int digits)
        {
            return number.ToString(new string('0', digits));
        }

        /// <summary>
        /// REGON: 9 digits (weights 8 9 2 3 4 5 6 7) or 14 digits (weights 2 4 8 5 0 9 7 3 6 1 2
        /// 4 8), the last digit the weighted sum modulo 11 (10 counts as 0). With allowEmpty an
        /// empty number passes.
        /// </summary>
        public static bool IsCorrectRegonNumber(string number, bool allowEmpty)
        {
            if (string.IsNullOrEmpty(number))
                return allowEmpty;
            return IsCorrectRegon9Number(number, false) || IsCorrectRegon14Number(number, false);
        }

        public static bool IsCorrectRegon9Number(string number, bool allowEmpty)
        {
            if (string.IsNullOrEmpty(number))
                return allowEmpty;
            return new Regon9Attribute().Validate(number) == null;
        }

        public static bool IsCorrectRegon14Number(string number, bool allowEmpty)
        {
            if (string.IsNullOrEmpty(number))
                return allowEmpty;
            return new Regon14Attribute().Validate(number) == null;
        }

        /// <summary>
        /// NIP: 10 digits (dashes and spaces between them ignored), the last the sum of the first
        /// nine times 6 5 7 2 3 4 5 6 7, modulo 11 (never 10).
        /// </summary>
        public static bool IsCorrectNipNumber(string number, bool allowEmpty)
        {
            if (string.IsNullOrEmpty(number))
                return allowEmpty;
            return new NipAttribute().Validate(number.Replace("-", string.Empty).Replace(" ", string.Empty)) == null;
        }

        /// <summary>
        /// A bank account number (IBAN, mod 97; a Polish 26-digit number may be given without "PL").
        /// </summary>
        public static bool IsCorrectAccountNumber(string number, bool allowEmpty)
        {
            if (string.IsNullOrEmpty(number))
                return allowEmpty;
            return new BankAccountNumberAttribute().Validate(number.Replace("-", string.Empty)) == null;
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
