/*
 * Holds a process-wide key that Init sets, and the Decrypt string extension uses it to turn values
 * marked with a leading "!E!" into plain text. Values without the mark are returned unchanged.
 * Init must run before any marked value is decrypted, because Decrypt reads the key with no lock
 * and dereferences it.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace GabinetExport.Extensions
{
    public static class DecryptExtensions
    {
        private static string _cryptKey;
        private static readonly object cryptKeyLock = new object();
        public static void Init(string cryptKey)
        {
            lock (cryptKeyLock)
            {
                _cryptKey = cryptKey;
            }
        }

        public static string Decrypt(this string str)
        {
            try
            {
                // Null and empty input both give null, not an empty string.
                if (String.IsNullOrEmpty(str)) return null;

                //rozpoznanie przedrostka "!E!" oznaczającego zaszyfrowane dane
                if (str.Length > 2 && str.Substring(0, 3) == "!E!")
                {
                    using (RijndaelManaged encryptor = new RijndaelManaged())
                    {
                        String PasswordString = _cryptKey;

                        // The salt is the ASCII text of the key's length, so a 12-character key
                        // gives the salt bytes of "12".
                        byte[] PasswordStringBytes = Encoding.ASCII.GetBytes(PasswordString.Length.ToString());
                        PasswordDeriveBytes Derive = new PasswordDeriveBytes(PasswordString, PasswordStringBytes);

                        // The key and the IV come from one derivation in sequence: first 32 bytes
                        // for the key, then the next 16 for the IV. Swapping the two calls changes
                        // both values.
                        ICryptoTransform decryptor = encryptor.CreateDecryptor(Derive.GetBytes(32), Derive.GetBytes(16));

                        byte[] encryptedBytes = Convert.FromBase64String(str.Substring(3));

                        using (MemoryStream ms = new MemoryStream(encryptedBytes))
                        using (CryptoStream cs = new CryptoStream(ms, decryptor, CryptoStreamMode.Read))
                        {
                            // The padded ciphertext is never shorter than the plaintext, so a
                            // buffer of the ciphertext's length can hold the result of the single
                            // Read.
                            byte[] plainTextBytes = new byte[encryptedBytes.Length];
                            int decrypted = cs.Read(plainTextBytes, 0, plainTextBytes.Length);

                            // The plaintext is decoded as UTF-16 little-endian, and only the bytes
                            // actually read are used.
                            return Encoding.Unicode.GetString(plainTextBytes, 0, decrypted);
                        }
                    }
                }
                else
                {
                    return str;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
