/*
 * Derives a birth date from an 11-digit PESEL and checks a given date against it. The first six
 * digits are read as year, month and day, and the month field also carries the century. Any
 * malformed PESEL, month or day gives null. IsValid returns false whenever no date can be derived.
 */
using System;
using System.Text.RegularExpressions;
using EHR.Import.Api.Commons;

namespace EDM2Export.Validators
{
    public class BirthDateValidator
    {
        /// <summary>
        /// The pattern is unanchored, but combined with the length check of 11 a match means every
        /// character is a digit.
        /// </summary>
        private static readonly Regex _peselRegex = new Regex(@"\d{11}");

        public bool IsValid(string pesel, Date? birthDate)
        {
            var date = GetValidBirthDate(pesel);
            if(date.HasValue)
            {
                // A null birthDate compares unequal, so it is invalid here.
                return date == birthDate;
            }
            return false;
        }

        public Date? GetValidBirthDate(string pesel)
        {
            if (pesel == null || pesel.Length != 11 || !_peselRegex.IsMatch(pesel))
            {
                return null;
            }

            int birthMonth = GetBirthMonth(pesel);

            // Month fields 00, 20, 40, 60, 80 and 13–19, 33–39 etc. reduce to 0 or above 12 and
            // are rejected.
            if (birthMonth < 1 || birthMonth > 12)
            {
                return null;
            }

            int birthDay = GetBirthDay(pesel);
            int birthYear = GetBirthYear(pesel);

            //validate birth date
            if (birthDay < 1 || birthDay > DateTime.DaysInMonth(birthYear, birthMonth))
            {
                return null;
            }

            return new Date()
                {
                    Year = birthYear,
                    Month = birthMonth,
                    Day = birthDay
                };
        }

        private int GetBirthDay(string pesel)
        {
            return int.Parse(pesel.Substring(4, 2));
        }

        private int GetBirthMonth(string pesel)
        {
            string decodeMonth = pesel.Substring(2, 2);
            int month = int.Parse(decodeMonth);

            // Each century adds a multiple of 20 to the month, e.g. a field of 32 gives December.
            return month % 20;
        }

        private int GetBirthYear(string pesel)
        {
            string decodeMonth = pesel.Substring(2, 2);
            int month = int.Parse(decodeMonth);

            string century = "";

            // Month field 01–12 maps to 19xx, 21–32 to 20xx, 41–52 to 21xx, 61–72 to 22xx, and
            // 81–92 to 18xx. For example, PESEL starting 052512 gives 2005-05-12.
            if (month < 20)
            {
                century = "19";
            }
            else if (month < 40)
            {
                century = "20";
            }
            else if (month < 60)
            {
                century = "21";
            }
            else if (month < 80)
            {
                century = "22";
            }
            else
            {
                century = "18";
            }
            // The century prefix is joined with the first two digits, e.g. "19" and "85" give
            // 1985.
            return int.Parse(century + pesel.Substring(0, 2));
        }
    }
}
