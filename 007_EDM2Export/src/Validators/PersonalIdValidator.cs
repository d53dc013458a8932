/*
 * Checks a personal ID after removing spaces: three uppercase letters followed by six digits. The
 * first digit, at position 3, is a check digit, and a null or empty value is accepted. Letters and
 * digits are weighted from one table and their sum modulo 10 must equal that digit.
 */
using System.Linq;
using System.Text.RegularExpressions;

namespace EDM2Export.Validators
{
    public class PersonalIdValidator
    {
        private static readonly Regex _regex = new Regex(@"^([A-Z]{3})(\d{6})$");
        /// <summary>
        /// The weight at index 3 is 0, so the check digit adds nothing to the sum and needs no
        /// subtraction.
        /// </summary>
        private static readonly int[] _multipliers = {7, 3, 1, 0, 7, 3, 1, 7, 3 };
        
        public bool Validate(string personalId)
        {
            if (string.IsNullOrEmpty(personalId))
            {
                return true;
            }
            
            personalId = personalId.Replace(" ", string.Empty);
            
            var match = _regex.Match(personalId);
            if (!match.Success)
            {
                return false;
            }
            
            var checkSum = CountSeriesCheckSum(match.Groups[1]) + CountNumbersCheckSum(match.Groups[2]);
            // Example: "ABC500000" scores 10*7+11*3+12*1 = 115 from the letters and 0 from the
            // digits; 115 % 10 = 5 equals the check digit, so it is valid.
            return checkSum % 10 == personalId[3] - '0';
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
