/*
 * Reads a patient's sex from the tenth digit of an 11-digit PESEL and compares it with a given
 * value. GetProperSex returns null for anything that is not 11 digits, and IsValid treats that as
 * invalid.
 */
using System.Text.RegularExpressions;
using EHR.Import.Api.Commons;

namespace EDM2Export.Validators
{
    public static class SexValidator
    {
        private static Regex _peselRegex = new Regex(@"\d{11}"); 

        public static bool IsValid(string pesel, Sex sex)
        {
            var properSex = GetProperSex(pesel);
            if(properSex.HasValue)
            {
                return properSex == sex;
            }
            return false;
        }

        public static Sex? GetProperSex(string pesel)
        {
            if (pesel != null && pesel.Length == 11 && _peselRegex.IsMatch(pesel))
            {
                //if it is 11 numbers long
                var number = int.Parse(pesel[9].ToString()); //10th number encodes sex

                return number % 2 == 0 ? Sex.Female : Sex.Male;
            }
            return null;
        }
    }
}
