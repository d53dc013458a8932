/*
 * Checks a passport number after removing spaces: two uppercase letters followed by seven digits,
 * where the first digit is a check digit. A null or empty value is accepted. The letter and digit
 * groups from the regex are scored separately with one shared weight table, and the two scores are
 * summed.
 */
using System.Linq;
using System.Text.RegularExpressions;

namespace EDM2Export.Validators
{
    public class PassportValidator
    {
        private static readonly Regex _regex = new Regex(@"^([A-Z]{2})(\d{7})$");
        /// <summary>
        /// One weight for each of the nine character positions; index 2 is the check digit's own
        /// position.
        /// </summary>
        private static readonly int[] _multipliers = {7, 3, 9, 1, 7, 3, 1, 7, 3 };
        
        public bool Validate(string passport)
        {
            if (string.IsNullOrEmpty(passport))
            {
                return true;
            }
            
            // Only spaces are removed, so lowercase letters or other separators make the regex
            // fail.
            passport = passport.Replace(" ", string.Empty);
            
            var match = _regex.Match(passport);
            if (!match.Success)
            {
                return false;
            }
            
            // Letters count as A=10, B=11, and so on. The sum of the other positions modulo 10
            // must equal the first digit, at position 2.
            var checkSum = CountSeriesCheckSum(match.Groups[1]) + CountNumbersCheckSum(match.Groups[2])
                - (passport[2] - '0') * _multipliers[2];
            // Example: "AB3000000" scores 10*7+11*3 = 103 from the letters, the zeros add nothing,
            // and the 3*9 for the check digit is subtracted, leaving 103; 103 % 10 = 3 matches, so
            // it is valid.
            return checkSum % 10 == passport[2] - '0';
        }

        private int CountNumbersCheckSum(Group group)
        {
            return group
                .Value
                .Select((c, index) => (c - '0') * _multipliers[index + group.Index])
                .Sum();

        }

        private int CountSeriesCheckSum(Group group)
        {
            return group
                .Value
                .Select((c, index) => (c - 'A' + 10) * _multipliers[index])
                .Sum();
        }
    }
}
