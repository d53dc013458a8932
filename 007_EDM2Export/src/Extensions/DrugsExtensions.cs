/*
 * Parses free-text drug quantities into a DrugQuantity.
 */
using System.Text.RegularExpressions;
using EDM2Export.Interfaces.Orders;
using EHR.Import.Api.Patients;

namespace EDM2Export.Extensions
{
    public static class DrugsExtensions
    {
        /// <summary>
        /// The pack text is first removed from the input, then two patterns are tried. The first is
        /// lag with up to three digits, an optional a and optional parenthesised text, e.g. lag 2 a
        /// (500 mg) gives Lag, 2, 500 mg. The second is no with up to four digits, e.g. no 30 gives
        /// No, 30, null. Anything else returns null.
        /// </summary>
        public static DrugQuantity TryParseDrugQuantity(this string lag, string pack)
        {
            lag = lag.NullIfWhiteSpace();
            pack = pack.NullIfWhiteSpace();
            if (lag != null)
            {
                var s = !string.IsNullOrWhiteSpace(pack) ? lag.Replace(pack, string.Empty) : lag;

                var m = new Regex("^\\s*lag\\s+(\\d{1,3})(?:\\s+a)?\\s*(?:\\((.*)\\))?$").Match(s);

                if (m.Success && m.Groups.Count==3 && m.Groups[1].Success)
                {
                    return new DrugQuantity(
                            QuantityUnit.Lag,
                            int.Parse(m.Groups[1].Value), 
                            m.Groups[2].Success ? m.Groups[2].Value.NullIfWhiteSpace() : null);
                }
                
                m = new Regex("^\\s*no\\s+(\\d{1,4})\\s*(?:\\((.*)\\))?$").Match(s);
                if (m.Success && m.Groups.Count==3 && m.Groups[1].Success)
                {
                    return new DrugQuantity(
                            QuantityUnit.No,
                            int.Parse(m.Groups[1].Value),
                            m.Groups[2].Success ? m.Groups[2].Value.NullIfWhiteSpace() : null);
                }
            }
            return null;
        }
    }
}
