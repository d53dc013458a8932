using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace MigrationTool.Systems.Model.Services
{
    /// <summary>
    /// The stored form of encrypted text: "!E!" and the Base64 of the Rijndael cipher of the
    /// UTF-16 text, key and IV derived from the key text. Text without the mark is stored plain.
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
            try
            {
                var cipherBytes = Convert.FromBase64String(data.Substring(Mark.Length));
                using (var decryptor = CreateCipher(key).CreateDecryptor())
                {
                    var plain = decryptor.TransformFinalBlock(cipherBytes, 0, cipherBytes.Length);
                    return Encoding.Unicode.GetString(plain);
                }
            }
            catch (FormatException)
            {
                return string.Empty;
            }
            catch (CryptographicException)
            {
                return string.Empty;
            }
        }

        private static SymmetricAlgorithm CreateCipher(string key)
        {
            var derived = new PasswordDeriveBytes(key, Encoding.ASCII.GetBytes(key.Length.ToString()));
            var cipher = new RijndaelManaged();
            cipher.Key = derived.GetBytes(32);
            cipher.IV = derived.GetBytes(16);
            return cipher;
        }
    }
}
