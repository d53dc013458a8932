/*
 * Builds, once per process in the static constructor, a fixed map from link-style keys to
 * background colors and exposes it through booksColorTable. Each color is written as an HTML hex
 * string and converted by HexStringToColor. That method first strips every non-hex character with
 * ExtractHexDigits, then parses the remaining six digits as red, green and blue bytes. Malformed
 * strings become Color.Empty instead of throwing.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;

namespace Books.Common
{
    public static class ColorTable
    {
        /// <summary>
        /// Filled once by the static constructor. The property below hands out this same instance,
        /// so a change one caller makes to it is seen by every other caller.
        /// </summary>
        private static Dictionary<string, Color> _colorTable = null;

        public static Dictionary<string, Color> booksColorTable
        {
            get { return _colorTable; }
        }

        /// <summary>
        /// Runs before the first use of any member of the class. Dictionary.Add throws on a
        /// repeated key, and an exception here makes every later use of the class fail with
        /// TypeInitializationException, so each new key must be unique.
        /// </summary>
        static ColorTable()
        {
            _colorTable = new Dictionary<string, Color>();

            // Keys with the B01. prefix carry Roman numerals after the dot, and each has its own
            // entry.
            _colorTable.Add("B01.I", HexStringToColor("#F7EEE6"));
            _colorTable.Add("B01.II", HexStringToColor("#E1EEF7"));
            _colorTable.Add("B01.III", HexStringToColor("#ECDFD5"));
            _colorTable.Add("B01.IV", HexStringToColor("#E6E3EB"));
            _colorTable.Add("B01.V", HexStringToColor("#C3DFE1"));
            _colorTable.Add("B01.VI", HexStringToColor("#F4E6D9"));
            _colorTable.Add("B01.VII", HexStringToColor("#E4E3C9"));
            _colorTable.Add("B01.VIII", HexStringToColor("#F5E4D8"));
            _colorTable.Add("B01.IX", HexStringToColor("#CEE3E0"));
            _colorTable.Add("B01.X", HexStringToColor("#E0D6E6"));
            _colorTable.Add("B01.XI", HexStringToColor("#E0E0BB"));
            _colorTable.Add("B01.XII", HexStringToColor("#F4E5CF"));
            _colorTable.Add("B01.XIII", HexStringToColor("#ECDED7"));
            _colorTable.Add("B01.XIV", HexStringToColor("#E3EED3"));
            _colorTable.Add("B01.XV", HexStringToColor("#D4DCEA"));

            // The B04 keys carry Arabic numbers and all map to the same color as B01.VIII. The
            // bare key B04 at the end is a separate entry, so a lookup by that exact string also
            // succeeds.
            _colorTable.Add("B04.1", HexStringToColor("#F5E4D8"));
            _colorTable.Add("B04.2", HexStringToColor("#F5E4D8"));
            _colorTable.Add("B04.3", HexStringToColor("#F5E4D8"));
            _colorTable.Add("B04.4", HexStringToColor("#F5E4D8"));
            _colorTable.Add("B04.5", HexStringToColor("#F5E4D8"));
            _colorTable.Add("B04.6", HexStringToColor("#F5E4D8"));
            _colorTable.Add("B04.7", HexStringToColor("#F5E4D8"));
            _colorTable.Add("B04.8", HexStringToColor("#F5E4D8"));
            _colorTable.Add("B04.9", HexStringToColor("#F5E4D8"));
            _colorTable.Add("B04.10", HexStringToColor("#F5E4D8"));
            _colorTable.Add("B04.11", HexStringToColor("#F5E4D8"));
            _colorTable.Add("B04.12", HexStringToColor("#F5E4D8"));
            _colorTable.Add("B04.13", HexStringToColor("#F5E4D8"));
            _colorTable.Add("B04.14", HexStringToColor("#F5E4D8"));
            _colorTable.Add("B04.15", HexStringToColor("#F5E4D8"));
            _colorTable.Add("B04.16", HexStringToColor("#F5E4D8"));
            _colorTable.Add("B04.17", HexStringToColor("#F5E4D8"));
            _colorTable.Add("B04.18", HexStringToColor("#F5E4D8"));
            _colorTable.Add("B04.19", HexStringToColor("#F5E4D8"));
            _colorTable.Add("B04.20", HexStringToColor("#F5E4D8"));
            _colorTable.Add("B04.21", HexStringToColor("#F5E4D8"));
            _colorTable.Add("B04.22", HexStringToColor("#F5E4D8"));
            _colorTable.Add("B04.23", HexStringToColor("#F5E4D8"));
            _colorTable.Add("B04.24", HexStringToColor("#F5E4D8"));
            _colorTable.Add("B04.25", HexStringToColor("#F5E4D8"));
            _colorTable.Add("B04.26", HexStringToColor("#F5E4D8"));
            _colorTable.Add("B04.27", HexStringToColor("#F5E4D8"));
            _colorTable.Add("B04.28", HexStringToColor("#F5E4D8"));
            _colorTable.Add("B04.29", HexStringToColor("#F5E4D8"));
            _colorTable.Add("B04.30", HexStringToColor("#F5E4D8"));
            _colorTable.Add("B04.31", HexStringToColor("#F5E4D8"));
            _colorTable.Add("B04.32", HexStringToColor("#F5E4D8"));
            _colorTable.Add("B04.33", HexStringToColor("#F5E4D8"));
            _colorTable.Add("B04.34", HexStringToColor("#F5E4D8"));
            _colorTable.Add("B04.35", HexStringToColor("#F5E4D8"));
            _colorTable.Add("B04.36", HexStringToColor("#F5E4D8"));
            _colorTable.Add("B04.37", HexStringToColor("#F5E4D8"));
            _colorTable.Add("B04.38", HexStringToColor("#F5E4D8"));
            _colorTable.Add("B04.39", HexStringToColor("#F5E4D8"));
            _colorTable.Add("B04.41", HexStringToColor("#F5E4D8"));
            _colorTable.Add("B04.42", HexStringToColor("#F5E4D8"));
            _colorTable.Add("B04.43", HexStringToColor("#F5E4D8"));
            _colorTable.Add("B04.40", HexStringToColor("#F5E4D8"));
            _colorTable.Add("B04.44", HexStringToColor("#F5E4D8"));
            _colorTable.Add("B04", HexStringToColor("#F5E4D8"));
        }

        /// <summary>
        /// From html hex (#CECECE) to .NET Color structure
        /// </summary>
        /// <param name="hexColor">Hex color</param>
        /// <returns>Returns Color structure</returns>
        public static Color HexStringToColor(string hexColor)
        {
            // Only hex digits survive this step, so "#0A0B0C", "0A0B0C" and "0A 0B 0C" all reduce
            // to "0A0B0C". A null argument throws inside ExtractHexDigits.
            string hc = ExtractHexDigits(hexColor);

            // Three-digit shorthand such as "#FFF" and eight-digit ARGB strings both fail this
            // length check and give Color.Empty.
            if (hc.Length != 6)
            {
                return Color.Empty;
            }

            // Worked example: "0A0B0C" splits into "0A", "0B" and "0C", which parse to 10, 11 and
            // 12.
            string r = hc.Substring(0, 2);
            string g = hc.Substring(2, 2);
            string b = hc.Substring(4, 2);

            Color color = Color.Empty;

            try
            {
                int ri = int.Parse(r, System.Globalization.NumberStyles.HexNumber);
                int gi = int.Parse(g, System.Globalization.NumberStyles.HexNumber);
                int bi = int.Parse(b, System.Globalization.NumberStyles.HexNumber);
                // FromArgb with three arguments sets alpha to 255, so every color this method
                // returns is fully opaque.
                color = Color.FromArgb(ri, gi, bi);
            }
            catch
            {
                // In .NET, \d also matches non-ASCII decimal digits. Those pass the filter but
                // fail hex parsing, so such input ends here as Color.Empty.
                return Color.Empty;
            }

            return color;
        }

        /// <summary>
        /// Tests each character on its own against the pattern and appends the matches in their
        /// original order, e.g. "#F7-EE E6" becomes "F7EEE6". An empty string gives an empty
        /// string.
        /// </summary>
        public static string ExtractHexDigits(string input)
        {
            // remove any characters that are not hex digits
            Regex isHexDigit = new Regex("[abcdefABCDEF\\d]+", RegexOptions.Compiled);
            string newnum = "";
            foreach (char c in input)
            {
                if (isHexDigit.IsMatch(c.ToString()))
                    newnum += c.ToString();
            }

            return newnum;
        }
    }
}
