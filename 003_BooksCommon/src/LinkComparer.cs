/*
 * Orders book items by their Link values, split on dots and dashes into segments compared left to
 * right. Numeric segments compare as integers and Roman-numeral segments by value via
 * RomanToNumber; any other segment falls back to string comparison. Links that compare equal are
 * then ordered by description.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Books.Common.InternaTypes;

namespace Books.Common
{
    public class LinkComparer : IComparer<BooksBasicItem>
    {
        public int Compare(BooksBasicItem x, BooksBasicItem y)
        {
            string[] Nr1 = x.Link.Split(new char[] { '.', '-' }, StringSplitOptions.RemoveEmptyEntries);
            string[] Nr2 = y.Link.Split(new char[] { '.', '-' }, StringSplitOptions.RemoveEmptyEntries);

            int n1 = 0;
            int n2 = 0;
            for (int i = 0; i < Nr1.Length; i++)
            {
                // When x has more segments than y and the shared segments are equal, x sorts
                // first, e.g. B04.1.2 comes before B04.1. The reverse case ends at the return 1
                // below, so the order is consistent both ways.
                if(Nr2.Length < i+1)
                    return -1;

                if (Int32.TryParse(Nr1[i], out n1) && Int32.TryParse(Nr2[i], out n2))
                {
                    if (n1.CompareTo(n2) != 0)
                        return n1.CompareTo(n2);
                }
                else
                {
                    // "B04" is not Roman because B is rejected, so it compares as a string, while
                    // "IX" against "V" compares 9 with 5.
                    int nn1 = RomanToNumber(Nr1[i]);
                    int nn2 = RomanToNumber(Nr2[i]);
                    if ((nn1 >= 0) && (nn2 >= 0))
                    {
                        if (nn1.CompareTo(nn2)!= 0)
                            return nn1.CompareTo(nn2);
                    }
                    else
                    {
                        if (Nr1[i].CompareTo(Nr2[i]) != 0)
                            return Nr1[i].CompareTo(Nr2[i]);
                    }
                }
            }

            if (Nr1.Length == Nr2.Length)
                return x.Description.CompareTo(y.Description);

            return 1;
        }

        private enum RomanDigit
        {
            I = 1,
            V = 5,
            X = 10,
            L = 50,
            C = 100,
            D = 500,
            M = 1000
        }

        /// <summary>
        /// Returns -1 for anything that is not a well-formed Roman numeral and 0 for an empty or
        /// blank string. Checks run in order: only the letters IVXLCDM are allowed, V, L and D at
        /// most once each, and no letter four times in a row. Then each pair whose second letter is
        /// larger becomes one subtractive value, and the resulting values must never increase.
        /// Example: XIV gives values 10 and 4, sum 14; IIX gives 1 then 9 and is rejected.
        /// </summary>
        public static int RomanToNumber(string roman)
        {
            roman = roman.ToUpper().Trim();
            if (roman == "N")
                return -1;

            if (roman.Split('V').Length > 2 || roman.Split('L').Length > 2 || roman.Split('D').Length > 2)
                return -1;

            // No character may appear more than three times in a row.
            int repeats = 1;
            char precedent = 'Z';
            foreach (char letter in roman)
            {
                if ("IVXLCDM".IndexOf(letter) == -1)
                    return -1;
                if (letter == precedent)
                {
                    repeats++;
                    if (repeats == 4)
                        return -1;
                }
                else
                {
                    repeats = 1;
                    precedent = letter;
                }
            }


            int i = 0;
            ArrayList values = new ArrayList();
            int maxValue = 1000;
            while (i < roman.Length)
            {
                //Get value of character.
                char c = roman[i];
                int digit = (int)System.Enum.Parse(typeof(RomanDigit), c.ToString());

                if (digit > maxValue) return -1;

                //Jump to subtractive combinations (CM, CD, XC, XL, IX, IV)
                int nextDigit = 0;
                if (i < (roman.Length - 1))
                {
                    char nextC = roman[i + 1];
                    nextDigit = (int)System.Enum.Parse(typeof(RomanDigit), nextC.ToString());

                    if (nextDigit > digit)
                    {
                        // Only I, X and C may subtract, only from a letter at most ten times
                        // larger, and the subtracting letter may occur at most twice in the whole
                        // numeral. After a subtraction, maxValue drops below the subtracting
                        // letter so no later letter can exceed it; IXI fails this way.
                        if ("IXC".IndexOf(c) == -1 || nextDigit > digit * 10 || roman.Split(c).Length > 3)
                            return -1;

                        maxValue = digit - 1;
                        digit = nextDigit - digit;
                        i++;
                    }
                }

                values.Add(digit);
                i++;
            }


            for (int j = 0; j < values.Count - 1; j++)
            {
                if ((int)values[j] < (int)values[j + 1])
                    return -1;
            }

            int ret = 0;
            foreach (int v in values)
                ret += v;

            return ret;
        }
    }
}
