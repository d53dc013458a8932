using CommonModule;

namespace MigrationTool.Systems.Model.Services
{
    /// <summary>
    /// Stored text marked "!E!" is encrypted with the program's cipher (CommonTools); text without
    /// the mark is stored plain.
    /// </summary>
    internal static class TextCipher
    {
        private const string Mark = "!E!";

        public static bool IsEncrypted(string data)
        {
            return data != null && data.StartsWith(Mark);
        }

        /// <summary>
        /// Plain text comes back as it is; encrypted text that the key does not open gives an
        /// empty string.
        /// </summary>
        public static string Decrypt(string data, string key)
        {
            if (!IsEncrypted(data))
            {
                return data;
            }
            if (string.IsNullOrEmpty(key))
            {
                return string.Empty;
            }
            return data.Decrypt(key);
        }
    }
}
