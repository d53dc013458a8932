using System;
using System.Text;

namespace GabinetDAO
{
    /// <summary>
    /// Short forms the data layer uses: the session's encryption of stored text, UTF-8 text and
    /// bytes, and the error log.
    /// </summary>
    public static class Extensions
    {
        public static string DecryptString(this string value)
        {
            return ContextManager.DecryptString(value);
        }

        public static byte[] ToUTF8Bytes(this string value)
        {
            return Encoding.UTF8.GetBytes(value);
        }

        public static string ToUTF8String(this byte[] value)
        {
            return Encoding.UTF8.GetString(value);
        }

        public static void LogError(this Exception ex, string message = null)
        {
            if (message == null)
                SelteTix.SelteTix.LogError(ex);
            else
                SelteTix.SelteTix.LogError(ex, message);
        }
    }
}
