/*
 * Extension methods that convert text to and from Base64, with the text read as UTF-8 bytes so
 * that non-ASCII characters round-trip.
 */
using System;
namespace AlneLin.String
{
    public static class StringCoding
    {

        public static string Base64Encode(this string data)
        {
            var stringBytes = System.Text.Encoding.UTF8.GetBytes(data);
            return System.Convert.ToBase64String(stringBytes);
        }

        public static string Base64Decode(this string data)
        {
            // Null or empty input gives an empty string and never reaches the decoder.
            if (string.IsNullOrEmpty(data))
            {
                return "";
            }
            else
            {
                // Malformed Base64 makes this throw a FormatException.
                var dataBytes = System.Convert.FromBase64String(data);
                return System.Text.Encoding.UTF8.GetString(dataBytes);
            }
        }
    }
}
