using System.Text.RegularExpressions;

namespace Validators_MP
{
    /// <summary>
    /// A Polish mobile number (one a text message can go to): 9 digits starting with 4 to 8,
    /// optionally after +48 or 0048; spaces and dashes between the digits ignored.
    /// </summary>
    public static class PhoneNumbersValidators
    {
        public static bool IsCorrectMobilePhoneNumber(string number)
        {
            if (string.IsNullOrEmpty(number))
                return false;
            var digits = Regex.Replace(number.Trim(), @"[\s-]", string.Empty);
            return Regex.IsMatch(digits, @"^(\+48|0048)?[4-8]\d{8}$");
        }
    }
}
