/*
 * Text helpers for barcode payloads. ReplacePolishSignsToEncoding swaps each Polish diacritic
 * letter for a tilde and an ASCII letter, keeping case. GetFixedLengthString right-aligns text by
 * padding it with leading spaces.
 */
using System;
using System.Linq;
using System.Text;

namespace CommonModule
{
    public static class BarCodesEncodingHelper
    {
        public static string ReplacePolishSignsToEncoding(this string text)
        {
            // Null passes through unchanged. Ź/ź become ~X/~x so they stay distinct from Ż/ż,
            // which become ~Z/~z.
            if (text == null) return null;
            return text.Replace("Ą", "~A")
                .Replace("ą", "~a")
                .Replace("Ć", "~C")
                .Replace("ć", "~c")
                .Replace("Ę", "~E")
                .Replace("ę", "~e")
                .Replace("Ł", "~L")
                .Replace("ł", "~l")
                .Replace("Ń", "~N")
                .Replace("ń", "~n")
                .Replace("Ó", "~O")
                .Replace("ó", "~o")
                .Replace("Ś", "~S")
                .Replace("ś", "~s")
                .Replace("Ź", "~X")
                .Replace("ź", "~x")
                .Replace("Ż", "~Z")
                .Replace("ż", "~z");
        }

        public static string GetFixedLengthString(this string text, int length)
        {
            if (text == null)
                text = "";
            // Adds length minus text length spaces on the left, so "ab" with length 5 gives "
            // ab". Text already at or over the length is returned whole, not cut. Null is padded
            // as if empty.
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < length - text.Length; i++)
            {
                sb.Append(" ");
            }
            sb.Append(text);
            return sb.ToString();
        }
    }
}
