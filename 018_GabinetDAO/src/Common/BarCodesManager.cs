using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace GabinetDAO.Common
{
    /// <summary>
    /// Turns the digits printed as bar codes on prescriptions into the text that a bar code font draws: Interleaved
    /// 2 of 5 (start "É", each pair of digits one character, stop "Ê") and GS1-128, the "EAN" of the second bar
    /// (Code 128 set C after start "Í" and FNC1 "Ê", modulo 103 check character, stop "Î"). The callers add the
    /// numbers' own check digits (PrescriptionHelpers); characters other than digits are left out.
    /// </summary>
    public static class BarCodesManager
    {
        /// <summary>
        /// An odd count of digits gets a leading 0; pairs 00-93 are characters 33-126, pairs 94-99 are 195-200.
        /// Empty for no digits.
        /// </summary>
        public static string GetInterleaved2of5Text(string digits)
        {
            var text = new string((digits ?? string.Empty).Where(char.IsDigit).ToArray());
            if (text.Length == 0)
                return string.Empty;
            if (text.Length % 2 != 0)
                text = "0" + text;
            var sb = new StringBuilder().Append((char)201);
            for (int i = 0; i < text.Length; i += 2)
            {
                int pair = (text[i] - '0') * 10 + (text[i + 1] - '0');
                sb.Append((char)(pair < 94 ? pair + 33 : pair + 101));
            }
            return sb.Append((char)202).ToString();
        }

        /// <summary>
        /// The code, left-padded with zeros to minLength digits (0: as it is), as one GS1 element; a non-empty
        /// supplement follows as a second element after FNC1. Digits go in pairs (set C), a last odd digit and the
        /// supplement's characters in set B. Empty for a code without digits.
        /// </summary>
        public static string CreateEan(string code, string supplement, int minLength)
        {
            var digits = new string((code ?? string.Empty).Where(char.IsDigit).ToArray());
            if (digits.Length == 0)
                return string.Empty;
            digits = digits.PadLeft(minLength, '0');
            const int startC = 105, fnc1 = 102, toB = 100, stop = 106;
            var values = new List<int> { startC, fnc1 };
            bool setC = true;
            int i = 0;
            for (; i + 1 < digits.Length; i += 2)
                values.Add((digits[i] - '0') * 10 + (digits[i + 1] - '0'));
            var rest = (i < digits.Length ? digits.Substring(i) : string.Empty);
            if (!string.IsNullOrEmpty(supplement))
                rest += (char)0 + supplement;
            foreach (var c in rest)
            {
                if (c == (char)0)
                {
                    values.Add(fnc1);
                    continue;
                }
                if (setC)
                {
                    values.Add(toB);
                    setC = false;
                }
                values.Add(c - 32);
            }
            int check = values[0];
            for (int k = 1; k < values.Count; k++)
                check += values[k] * k;
            values.Add(check % 103);
            values.Add(stop);
            return new string(values.Select(v => (char)(v < 95 ? v + 32 : v + 100)).ToArray());
        }
    }
}
