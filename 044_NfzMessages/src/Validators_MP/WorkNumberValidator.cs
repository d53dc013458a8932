using System.Linq;

namespace Validators_MP
{
    /// <summary>
    /// Numbers of the right to practise (NPWZ). A doctor's: 7 digits, the first not 0 and equal to
    /// the sum of the next six times 1..6, modulo 11. A nurse's or a midwife's: 7 digits and the
    /// letter P (nurse) or A (midwife).
    /// </summary>
    public static class WorkNumberValidator
    {
        /// <summary>
        /// With allowEmpty an empty number passes.
        /// </summary>
        public static bool IsCorrectForDoctor(string number, bool allowEmpty = false)
        {
            if (string.IsNullOrEmpty(number))
                return allowEmpty;
            if (number.Length != 7 || !number.All(char.IsDigit) || number[0] == '0')
                return false;
            int sum = 0;
            for (int i = 1; i < 7; i++)
                sum += i * (number[i] - '0');
            return sum % 11 == number[0] - '0';
        }

        public static bool IsCorrectForNurse(string number, bool allowEmpty = false)
        {
            return IsCorrect(number, 'P', allowEmpty);
        }

        public static bool IsCorrectForMidWife(string number, bool allowEmpty = false)
        {
            return IsCorrect(number, 'A', allowEmpty);
        }

        private static bool IsCorrect(string number, char letter, bool allowEmpty)
        {
            if (string.IsNullOrEmpty(number))
                return allowEmpty;
            return number.Length == 8 && number.Take(7).All(char.IsDigit) && char.ToUpper(number[7]) == letter;
        }
    }
}
