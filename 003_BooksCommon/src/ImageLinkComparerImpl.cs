/*
 * Orders book items by the number found in their descriptions, then by link, then by description
 * text. ExtractNr finds the number, and CompareNumberString compares dotted or dashed numbers
 * segment by segment, using LinkComparer.RomanToNumber for Roman segments.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Books.Common.InternaTypes;

namespace Books.Common
{
    public class ImageLinkComparerImpl : IComparer<BooksBasicItem>
    {
        public int Compare(BooksBasicItem x, BooksBasicItem y)
        {
            string xNumber = ExtractNr(x.Description);
            string yNumber = ExtractNr(y.Description);

            int result = CompareNumberString(xNumber, yNumber);

            if (result != 0)
                return result;

            result = CompareNumberString(x.Link, y.Link);

            if (result != 0)
                return result;

            return x.Description.CompareTo(y.Description);
        }

        /// <summary>
        /// Returns the first chain of uppercase letters or digits, Polish letters included, where
        /// each run ends in a dot or dash. For "Rys. 3.12. Opis" the result is "3.12.", because
        /// "Rys" contains lowercase letters. No match gives an empty string.
        /// </summary>
        public static string ExtractNr(string title)
        {
            string pattern = @"((?:[0-9A-ZŁÓŃŻŹĄŚĘ]+(\.|-))+)";

            if (Regex.IsMatch(title, pattern))
            {
                Match match = Regex.Match(title, pattern);
                return match.Groups[1].Value;
            }
            return "";
        }

        /// <summary>
        /// Segments compare as integers when both parse, as Roman numerals only in the first two
        /// segments, and otherwise as strings. When one number is a prefix of the other, the longer
        /// one sorts last. So "3.12" vs "3.2" is positive, "II.4" vs "IX.1" is negative, and two
        /// empty strings give 0.
        /// </summary>
        public static int CompareNumberString(string number1, string number2)
        {
            string[] Nr1 = number1.Split(new char[] { '.', '-' }, StringSplitOptions.RemoveEmptyEntries);
            string[] Nr2 = number2.Split(new char[] { '.', '-' }, StringSplitOptions.RemoveEmptyEntries);

            int n1 = 0;
            int n2 = 0;
            for (int i = 0; i < Nr1.Length; i++)
            {
                if (Nr2.Length < i + 1)
                    return 1;

                if (Int32.TryParse(Nr1[i], out n1) && Int32.TryParse(Nr2[i], out n2))
                {
                    if (n1.CompareTo(n2) != 0)
                        return n1.CompareTo(n2);
                }
                else
                {
                    int nn1 = LinkComparer.RomanToNumber(Nr1[i]);
                    int nn2 = LinkComparer.RomanToNumber(Nr2[i]);

                    if ((i < 2) && (nn1 >= 0) && (nn2 >= 0))
                    {
                        if (nn1.CompareTo(nn2) != 0)
                            return nn1.CompareTo(nn2);
                    }
                    else
                    {
                        if (Nr1[i].CompareTo(Nr2[i]) != 0)
                            return Nr1[i].CompareTo(Nr2[i]);
                    }
                }

            }
            if (Nr1.Length < Nr2.Length)
                return -1;

            return 0;
        }
    }
}
