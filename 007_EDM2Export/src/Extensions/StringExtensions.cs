/*
 * Extension helpers that turn strings and the import API's Name and Address models into display
 * text, file-name-friendly text and parsed names. TryGetName splits a raw string into name parts
 * and runs each part through NullIfWhiteSpace, so blank parts come back as null.
 */
namespace EDM2Export.Extensions
{
    using System;
    using System.IO;
    using System.Globalization;
    using System.Linq;
    using System.Text;
    using System.Text.RegularExpressions;

    using EHR.Import.Api.Commons;

    public static class StringExtensions
    {
        /// <summary>
        /// Returns null for null or all-whitespace input and otherwise the trimmed value, so "  a b
        /// " becomes "a b".
        /// </summary>
        public static string NullIfWhiteSpace(this string value)
        {
            if (value == null)
            { return null; }

            // Every whitespace match is removed here only to test for emptiness; the returned
            // value keeps its inner spaces.
            var whiteSpaceValueIsEmpty = Regex.Replace(value, "\\s", "");
            if (string.IsNullOrEmpty(whiteSpaceValueIsEmpty))
            { return null; }

            return value.Trim();
        }

        public static string ToDisplayText(this Name name)
        {
            if (name == null)
            { return null; }

            var stringBuilder = new StringBuilder();
            // A null part formats as an empty string, so a name without a given name yields a
            // leading space.
            stringBuilder.AppendFormat("{0} {1}", name.GivenName, name.FamilyName);

            return stringBuilder.ToString();
        }

        public static string ToDisplayText(this Address address)
        {
            if (address == null || address.Data == null)
            { return null; }

            var stringBuilder = new StringBuilder();
            // Only one branch is used; if neither applies, the result is an empty string rather
            // than null.
            if (address.Data.IsFirst() && address.Data.First != null)
            {
                if (address.Data.First.FlatNo == null)
                { stringBuilder.AppendFormat(" {0} {1} ", address.Data.First.Street, address.Data.First.HouseNo); }
                else
                { stringBuilder.AppendFormat(" {0} {1}/{2} ", address.Data.First.Street, address.Data.First.HouseNo, address.Data.First.FlatNo); }

                stringBuilder.AppendFormat(" {0} {1} ", address.Data.First.PostalCode, address.Data.First.City);
            }
            else if (address.Data.IsSecond() && address.Data.Second != null)
            {
                if (address.Data.Second.FlatNo == null)
                { stringBuilder.AppendFormat(" {0} {1} ", address.Data.Second.Street, address.Data.Second.HouseNo); }
                else
                { stringBuilder.AppendFormat(" {0} {1}/{2} ", address.Data.Second.Street, address.Data.Second.HouseNo, address.Data.Second.FlatNo); }

                stringBuilder.AppendFormat(" {0} {1} ", address.Data.Second.PostalCode, address.Data.Second.City);
                // Only this branch adds the country name, and it ends the text with a line break.
                stringBuilder.AppendLine(address.Data.Second.CountryName);
            }

            return stringBuilder.ToString();
        }

        public static string CleanFileName(this string fileName)
        {
            // Strips the platform's invalid file-name characters, lowercases with the current
            // culture, trims, then turns spaces into underscores: "A/B c" becomes "ab_c".
            return Path.GetInvalidFileNameChars()
                       .Aggregate(fileName, (current, c) => current.Replace(c.ToString(CultureInfo.InvariantCulture), string.Empty))
                       .ToLower()
                       .Trim()
                       .Replace(' ', '_');
        }

        public static Name TryGetName(this string str, bool surnameFirst = false)
        {
            if (String.IsNullOrEmpty(str.Trim()))
            {
                return null;
            }
            // Splitting on single spaces keeps empty tokens for repeated or leading spaces, and
            // Split always returns at least one element.
            string[] pms = str.Split(' ');
            string givenName = null;
            string familyName = null;
            string middleName = null;
            int pos = 0;

            if (pms.Length > 0)
            {
                // A first token of at most two characters is joined with the next token, so "de la
                // Cruz" gives the first part "de la", no middle name, and the rest "Cruz".
                if (pms[0].Length > 2 || pms.Length == 1)
                {
                    if (!surnameFirst)
                    {
                        givenName = pms[0];
                    }
                    else
                    {
                        familyName = pms[0];
                    }
                    pos = 1;
                }
                else
                {
                    string full = String.Join(" ", new[] { pms[0], pms[1] });
                    if (!surnameFirst)
                    {
                        givenName = full;
                    }
                    else
                    {
                        familyName = full;
                    }
                    pos = 2;
                }
                // A middle name is taken only when at least two tokens remain, so "Ann Marie Lee
                // Ray" gives Ann, Marie and "Lee Ray".
                if (pms.Length - pos > 1)
                {
                    middleName = pms[pos];
                    pos++;
                }
                string rest = String.Join(" ", pms.Skip(pos).ToArray());
                if (!surnameFirst)
                {
                    familyName = rest;
                }
                else
                {
                    givenName = rest;
                }
            }

            // Blank parts, for example from empty tokens, become null here.
            return new Name
            {
                FamilyName = familyName.NullIfWhiteSpace(),
                GivenName = givenName.NullIfWhiteSpace(),
                MiddleName = middleName.NullIfWhiteSpace()
            };
        }
    }
}
