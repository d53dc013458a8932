using System.Globalization;

namespace GabinetModule
{
    /// <summary>Number typing helpers for text boxes.</summary>
    public static class StringToNumber
    {
        /// <summary>Both decimal separators ('.' and ',') become the current culture's one.</summary>
        public static string CheckSeparators(string text)
        {
            if (string.IsNullOrEmpty(text))
                return text;
            var separator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            return text.Replace(".", separator).Replace(",", separator);
        }
    }
}
