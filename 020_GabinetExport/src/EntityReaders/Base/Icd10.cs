/*
 * Puts a dot after the third character of an ICD-10 code, so "J450" becomes "J45.0"; empty,
 * dotted, hyphenated or shorter codes are returned without a dot.
 */
using System.Linq;
using GabinetDB;

namespace GabinetExport.EntityReaders.Base
{
    public static class Icd10
    {
        public static string ToEdmCode(this string code)
        {
            if (string.IsNullOrEmpty(code) || code.Contains('.'))
            {
                return code;
            }

            var edmCode = code.Trim();

            if (edmCode.Contains("-") || edmCode.Length < 4)
            {
                return edmCode;
            }

            return edmCode.Insert(3, ".");
        }
    }
}
