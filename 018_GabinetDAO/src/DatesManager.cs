/*
 * Turns dates and amounts into Polish words. GetDaysName maps a DayOfWeek to its Polish name, and
 * GetTextMoneyText spells a decimal in Polish number words, optionally followed by złoty and
 * grosze. The money method pads the whole part to nine digits and reads them as three groups of
 * three: millions, thousands and units. Each group goes through the same hundreds, tens, teens and
 * units branches, and the group word takes the grammatical form picked by its last two digits.
 * Words are appended with a leading space, and the first space is removed at the end; both methods
 * are static and keep no state.
 */
using System;

namespace GabinetDAO
{
    public class DatesManager
    {
        /// <summary>
        /// Each enum member returns its lowercase Polish name; the order of the cases does not
        /// matter because each one returns at once.
        /// </summary>
        public static string GetDaysName(DayOfWeek day)
        {
            switch (day)
            {
                case DayOfWeek.Friday:
                    {
                        return "piątek";
                    }
                case DayOfWeek.Monday:
                    {
                        return "poniedziałek";
                    }
                case DayOfWeek.Saturday:
                    {
                        return "sobota";
                    }
                case DayOfWeek.Sunday:
                    {
                        return "niedziela";
                    }
                case DayOfWeek.Thursday:
                    {
                        return "czwartek";
                    }
                case DayOfWeek.Tuesday:
                    {
                        return "wtorek";
                    }
                case DayOfWeek.Wednesday:
                    {
                        return "środa";
                    }
            }
            // Reached only for a DayOfWeek value outside the seven named members, such as a cast
            // integer, which yields an empty string.
            return String.Empty;
        }

        /// <summary>
        /// Only the integer part is spelled in words; with addCurrency the fraction is shown as
        /// digits of grosze. The sign is dropped, and the fixed digit positions assume a whole part
        /// below 1,000,000,000, which fits the nine-digit format.
        /// </summary>
        public static string GetTextMoneyText(decimal value, bool addCurrency)
        {
            // A fraction cannot be shown without currency, so the value is scaled by 1000 and
            // spelled again, repeating until no fraction is left; for example 1.5 becomes 1500 and
            // returns "jeden tysiąc pięćset". This check comes before sign handling, so -1.5 is
            // first scaled to -1500 and only then made positive.
            if (!addCurrency && value % 1M != 0M)
            { 
                return GetTextMoneyText(value * 1000M, false);}

            // Negative amounts are spelled as their absolute value, and no minus word is added.
            if (value < 0)
            {
                value *= -1;
            }

            // Zero returns the digit "0" rather than a word, and even with addCurrency true no
            // złoty or grosze part is added.
            if (value == 0)
            {
                return "0";
            }

            // Starts as null. Appending works because C# concatenation treats null as empty, and a
            // buffer that is still null after all three groups marks an integer part of zero.
            String resultBuffer = null;
            // Fixed positions: 1234567.89 gives "001234567.89". Indices 0 to 2 are the millions
            // group (001), 3 to 5 the thousands (234) and 6 to 8 the units (567); the fraction
            // after index 8 is not read here.
            String numberStr = value.ToString("000000000.00");
            // The genitive plural is the default form. It stays for units digits 0 and 5 to 9 and
            // for 10 to 19, while the units branch below changes it for 1 to 4.
            String aspect = "milionów";
            // Hundreds digit of the millions group; a 0 appends nothing.
            if (numberStr.Substring(0, 1) == "1")
            {
                resultBuffer += " sto";
            }
            else if (numberStr.Substring(0, 1) == "2")
            {
                resultBuffer += " dwieście";
            }
            else if (numberStr.Substring(0, 1) == "3")
            {
                resultBuffer += " trzysta";
            }
            else if (numberStr.Substring(0, 1) == "4")
            {
                resultBuffer += " czterysta";
            }
            else if (numberStr.Substring(0, 1) == "5")
            {
                resultBuffer += " pięćset";
            }
            else if (numberStr.Substring(0, 1) == "6")
            {
                resultBuffer += " sześćset";
            }
            else if (numberStr.Substring(0, 1) == "7")
            {
                resultBuffer += " siedemset";
            }
            else if (numberStr.Substring(0, 1) == "8")
            {
                resultBuffer += " osiemset";
            }
            else if (numberStr.Substring(0, 1) == "9")
            {
                resultBuffer += " dziewięćset";
            }

            // Tens digit. A 1 is left out here because 10 to 19 have their own words, chosen by
            // the two-digit check below.
            if (numberStr.Substring(1, 1) == "2")
            {
                resultBuffer += " dwadzieścia";
            }
            else if (numberStr.Substring(1, 1) == "3")
            {
                resultBuffer += " trzydzieści";
            }
            else if (numberStr.Substring(1, 1) == "4")
            {
                resultBuffer += " czterdzieści";
            }
            else if (numberStr.Substring(1, 1) == "5")
            {
                resultBuffer += " pięćdziesiąt";
            }
            else if (numberStr.Substring(1, 1) == "6")
            {
                resultBuffer += " sześćdziesiąt";
            }
            else if (numberStr.Substring(1, 1) == "7")
            {
                resultBuffer += " siedemdziesiąt";
            }
            else if (numberStr.Substring(1, 1) == "8")
            {
                resultBuffer += " osiemdziesiąt";
            }
            else if (numberStr.Substring(1, 1) == "9")
            {
                resultBuffer += " dziewięćdziesiąt";
            }
            // Teens are tested before the units digit in one else-if chain, so for 10 to 19 the
            // units digit adds no extra word and the group word stays in the genitive plural;
            // 12,000,000 gives "dwanaście milionów".
            if (numberStr.Substring(1, 2) == "10")
            {
                resultBuffer += " dziesięć";
            }
            else if (numberStr.Substring(1, 2) == "11")
            {
                resultBuffer += " jedenaście";
            }
            else if (numberStr.Substring(1, 2) == "12")
            {
                resultBuffer += " dwanaście";
            }
            else if (numberStr.Substring(1, 2) == "13")
            {
                resultBuffer += " trzynaście";
            }
            else if (numberStr.Substring(1, 2) == "14")
            {
                resultBuffer += " czternaście";
            }
            else if (numberStr.Substring(1, 2) == "15")
            {
                resultBuffer += " piętnaście";
            }
            else if (numberStr.Substring(1, 2) == "16")
            {
                resultBuffer += " szesnaście";
            }
            else if (numberStr.Substring(1, 2) == "17")
            {
                resultBuffer += " siedemnaście";
            }
            else if (numberStr.Substring(1, 2) == "18")
            {
                resultBuffer += " osiemnaście";
            }
            else if (numberStr.Substring(1, 2) == "19")
            {
                resultBuffer += " dziewiętnaście";
            }
            else if (numberStr.Substring(2, 1) == "1")
            {
                resultBuffer += " jeden";
                // A units digit of 1 selects the singular form, so 1,000,000 spells "jeden
                // milion".
                aspect = "milion";
            }
            else if (numberStr.Substring(2, 1) == "2")
            {
                resultBuffer += " dwa";
                // Units digits 2 to 4 select the nominative plural, so 22,000,000 spells
                // "dwadzieścia dwa miliony".
                aspect = "miliony";
            }
            else if (numberStr.Substring(2, 1) == "3")
            {
                resultBuffer += " trzy";
                aspect = "miliony";
            }
            else if (numberStr.Substring(2, 1) == "4")
            {
                resultBuffer += " cztery";
                aspect = "miliony";
            }
            else if (numberStr.Substring(2, 1) == "5")
            {
                resultBuffer += " pięć";
            }
            else if (numberStr.Substring(2, 1) == "6")
            {
                resultBuffer += " sześć";
            }
            else if (numberStr.Substring(2, 1) == "7")
            {
                resultBuffer += " siedem";
            }
            else if (numberStr.Substring(2, 1) == "8")
            {
                resultBuffer += " osiem";
            }
            else if (numberStr.Substring(2, 1) == "9")
            {
                resultBuffer += " dziewięć";
            }

            // The million word is added only when the value reaches a million, so a millions group
            // of 000 adds neither digits nor word.
            if (value >= 1000000M)
            {
                resultBuffer = resultBuffer + " " + aspect;
            }

            // Reset to the genitive plural before the thousands group is read, so a form chosen
            // for millions does not carry over.
            aspect = "tysięcy";

            if (numberStr.Substring(3, 1) == "1")
            {
                resultBuffer += " sto";
            }
            else if (numberStr.Substring(3, 1) == "2")
            {
                resultBuffer += " dwieście";
            }
            else if (numberStr.Substring(3, 1) == "3")
            {
                resultBuffer += " trzysta";
            }
            else if (numberStr.Substring(3, 1) == "4")
            {
                resultBuffer += " czterysta";
            }
            else if (numberStr.Substring(3, 1) == "5")
            {
                resultBuffer += " pięćset";
            }
            else if (numberStr.Substring(3, 1) == "6")
            {
                resultBuffer += " sześćset";
            }
            else if (numberStr.Substring(3, 1) == "7")
            {
                resultBuffer += " siedemset";
            }
            else if (numberStr.Substring(3, 1) == "8")
            {
                resultBuffer += " osiemset";
            }
            else if (numberStr.Substring(3, 1) == "9")
            {
                resultBuffer += " dziewięćset";
            }

            if (numberStr.Substring(4, 1) == "2")
            {
                resultBuffer += " dwadzieścia";
            }
            else if (numberStr.Substring(4, 1) == "3")
            {
                resultBuffer += " trzydzieści";
            }
            else if (numberStr.Substring(4, 1) == "4")
            {
                resultBuffer += " czterdzieści";
            }
            else if (numberStr.Substring(4, 1) == "5")
            {
                resultBuffer += " pięćdziesiąt";
            }
            else if (numberStr.Substring(4, 1) == "6")
            {
                resultBuffer += " sześćdziesiąt";
            }
            else if (numberStr.Substring(4, 1) == "7")
            {
                resultBuffer += " siedemdziesiąt";
            }
            else if (numberStr.Substring(4, 1) == "8")
            {
                resultBuffer += " osiemdziesiąt";
            }
            else if (numberStr.Substring(4, 1) == "9")
            {
                resultBuffer += " dziewięćdziesiąt";
            }

            if (numberStr.Substring(4, 2) == "10")
            {
                resultBuffer += " dziesięć";
            }
            else if (numberStr.Substring(4, 2) == "11")
            {
                resultBuffer += " jedenaście";
            }
            else if (numberStr.Substring(4, 2) == "12")
            {
                resultBuffer += " dwanaście";
            }
            else if (numberStr.Substring(4, 2) == "13")
            {
                resultBuffer += " trzynaście";
            }
            else if (numberStr.Substring(4, 2) == "14")
            {
                resultBuffer += " czternaście";
            }
            else if (numberStr.Substring(4, 2) == "15")
            {
                resultBuffer += " piętnaście";
            }
            else if (numberStr.Substring(4, 2) == "16")
            {
                resultBuffer += " szesnaście";
            }
            else if (numberStr.Substring(4, 2) == "17")
            {
                resultBuffer += " siedemnaście";
            }
            else if (numberStr.Substring(4, 2) == "18")
            {
                resultBuffer += " osiemnaście";
            }
            else if (numberStr.Substring(4, 2) == "19")
            {
                resultBuffer += " dziewiętnaście";
            }
            else if (numberStr.Substring(5, 1) == "1")
            {
                resultBuffer += " jeden";
                aspect = "tysiąc";
            }
            else if (numberStr.Substring(5, 1) == "2")
            {
                resultBuffer += " dwa";
                aspect = "tysiące";
            }
            else if (numberStr.Substring(5, 1) == "3")
            {
                resultBuffer += " trzy";
                aspect = "tysiące";
            }
            else if (numberStr.Substring(5, 1) == "4")
            {
                resultBuffer += " cztery";
                aspect = "tysiące";
            }
            else if (numberStr.Substring(5, 1) == "5")
            {
                resultBuffer += " pięć";
            }
            else if (numberStr.Substring(5, 1) == "6")
            {
                resultBuffer += " sześć";
            }
            else if (numberStr.Substring(5, 1) == "7")
            {
                resultBuffer += " siedem";
            }
            else if (numberStr.Substring(5, 1) == "8")
            {
                resultBuffer += " osiem";
            }
            else if (numberStr.Substring(5, 1) == "9")
            {
                resultBuffer += " dziewięć";
            }

            // The thousand word is added whenever the thousands group is not 000: 2,000 gives "dwa
            // tysiące" and 15,000 gives "piętnaście tysięcy", while 1,000,000 adds none.
            if (numberStr.Substring(3, 3) != "000")
            {
                resultBuffer = resultBuffer + " " + aspect;
            }
            // The units group is read the same way as the two groups above, but no group word
            // follows it.
            if (numberStr.Substring(6, 1) == "1")
            {
                resultBuffer += " sto";
            }
            else if (numberStr.Substring(6, 1) == "2")
            {
                resultBuffer += " dwieście";
            }
            else if (numberStr.Substring(6, 1) == "3")
            {
                resultBuffer += " trzysta";
            }
            else if (numberStr.Substring(6, 1) == "4")
            {
                resultBuffer += " czterysta";
            }
            else if (numberStr.Substring(6, 1) == "5")
            {
                resultBuffer += " pięćset";
            }
            else if (numberStr.Substring(6,1) == "6")
            {
                resultBuffer += " sześćset";
            }
            else if (numberStr.Substring(6, 1) == "7")
            {
                resultBuffer += " siedemset";
            }
            else if (numberStr.Substring(6, 1) == "8")
            {
                resultBuffer += " osiemset";
            }
            else if (numberStr.Substring(6, 1) == "9")
            {
                resultBuffer += " dziewięćset";
            }

            if (numberStr.Substring(7, 1) == "2")
            {
                resultBuffer += " dwadzieścia";
            }
            else if (numberStr.Substring(7, 1) == "3")
            {
                resultBuffer += " trzydzieści";
            }
            else if (numberStr.Substring(7, 1) == "4")
            {
                resultBuffer += " czterdzieści";
            }
            else if (numberStr.Substring(7, 1) == "5")
            {
                resultBuffer += " pięćdziesiąt";
            }
            else if (numberStr.Substring(7, 1) == "6")
            {
                resultBuffer += " sześćdziesiąt";
            }
            else if (numberStr.Substring(7, 1) == "7")
            {
                resultBuffer += " siedemdziesiąt";
            }
            else if (numberStr.Substring(7, 1) == "8")
            {
                resultBuffer += " osiemdziesiąt";
            }
            else if (numberStr.Substring(7, 1) == "9")
            {
                resultBuffer += " dziewięćdziesiąt";
            }

            if (numberStr.Substring(7, 2) == "10")
            {
                resultBuffer += " dziesięć";
            }
            else if (numberStr.Substring(7, 2) == "11")
            {
                resultBuffer += " jedenaście";
            }
            else if (numberStr.Substring(7, 2) == "12")
            {
                resultBuffer += " dwanaście";
            }
            else if (numberStr.Substring(7, 2) == "13")
            {
                resultBuffer += " trzynaście";
            }
            else if (numberStr.Substring(7, 2) == "14")
            {
                resultBuffer += " czternaście";
            }
            else if (numberStr.Substring(7, 2) == "15")
            {
                resultBuffer += " piętnaście";
            }
            else if (numberStr.Substring(7, 2) == "16")
            {
                resultBuffer += " szesnaście";
            }
            else if (numberStr.Substring(7, 2) == "17") 
            {
                resultBuffer += " siedemnaście";
            }
            else if (numberStr.Substring(7, 2) == "18")
            {
                resultBuffer += " osiemnaście";
            }
            else if (numberStr.Substring(7, 2) == "19")
            {
                resultBuffer += " dziewiętnaście";
            }
            else if (numberStr.Substring(8, 1) == "1")
            {
                resultBuffer += " jeden";
            }
            else if (numberStr.Substring(8, 1) == "2")
            {
                resultBuffer += " dwa";
            }
            else if (numberStr.Substring(8, 1) == "3")
            {
                resultBuffer += " trzy";
            }
            else if (numberStr.Substring(8, 1) == "4")
            {
                resultBuffer += " cztery";
            }
            else if (numberStr.Substring(8, 1) == "5")
            {
                resultBuffer += " pięć";
            }
            else if (numberStr.Substring(8, 1) == "6")
            {
                resultBuffer += " sześć";
            }
            else if (numberStr.Substring(8, 1) == "7")
            {
                resultBuffer += " siedem";
            }
            else if (numberStr.Substring(8, 1) == "8")
            {
                resultBuffer += " osiem";
            }
            else if (numberStr.Substring(8, 1) == "9")
            {
                resultBuffer += " dziewięć";
            }
            // An integer part of zero leaves the buffer null. This happens only with addCurrency
            // true and a nonzero value below 1, because the path without currency scales fractions
            // up first; 0.5 ends as "zero zł 50/100 gr".
            if (resultBuffer == null)
                resultBuffer += " zero";

            // Grosze are the fraction times 100 formatted with "0", so they are not zero-padded:
            // 12.34 gives "dwanaście zł 34/100 gr" and 12.05 gives "dwanaście zł 5/100 gr".
            if (addCurrency)
            {
                resultBuffer = resultBuffer
                    + " zł " + ((value % 1) * 100).ToString("0") + "/100 gr";
            }
            // Every word was appended with a leading space, so the first character is dropped; the
            // length check guards against an empty buffer.
            if (resultBuffer.Length > 0 && resultBuffer[0] == ' ')
            {
                resultBuffer = resultBuffer.Substring(1);
            }
 
            return resultBuffer;
        }
    }
}
