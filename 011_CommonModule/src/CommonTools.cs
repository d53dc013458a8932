/*
 * Provides static helpers for a Windows Forms application: extension methods that switch a
 * control's redrawing off and on through the Win32 WM_SETREDRAW message, several symmetric
 * encrypt/decrypt pairs, and a day-level date comparison. Encrypted values carry a "!E!" marker:
 * strings put it before the Base64 text, and byte arrays put its 6 UTF-16 bytes before the raw
 * ciphertext. The keyed decrypt methods use this marker to pass unmarked input through. The keyed
 * Rijndael methods cache one decrypt transform and one encrypt transform in static fields, rebuilt
 * when the key differs from the cached one and guarded by separate locks, while the AES Base64
 * pair derives its key on every call and shares no state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.IO;

namespace CommonModule
{
    public static class CommonTools
    {
        #region PInvoke

        /// <summary>
        /// Win32 message number; wParam 0 turns the control's redrawing off and 1 turns it back on.
        /// </summary>
        private const int WM_SETREDRAW = 11; // WM_SETREDRAW flag

        // Send message API
        [DllImport("user32", EntryPoint = "SendMessage", CharSet = CharSet.Auto)]
        public static extern IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, IntPtr lParam);

        #endregion

        /// <summary>
        /// Stops the control from repainting so many changes can be made without flicker; pair each
        /// call with ResumePaint. Reading Handle creates the window handle if it does not exist
        /// yet, and any exception is swallowed, so the caller gets no signal of failure.
        /// </summary>
        public static void BlockPaint(this Control ctrl)
        {
            try
            {
                if (null != ctrl)
                    SendMessage(ctrl.Handle, WM_SETREDRAW, 0, System.IntPtr.Zero);
            }
            catch { }
        }
        /// <summary>
        /// Re-enables painting after BlockPaint; the message itself does not repaint, so callers
        /// typically invalidate or refresh the control afterward to show the changes.
        /// </summary>
        public static void ResumePaint(this Control ctrl)
        {
            try
            {
                if (null != ctrl)
                    SendMessage(ctrl.Handle, WM_SETREDRAW, 1, System.IntPtr.Zero);
            }
            catch { }
        }   

        #region Encryption/Decryption

        /// <summary>
        /// utilizes cryptID on decryption for generating project with application.
        /// </summary>
        /// <param name="_name"></param>
        /// <returns></returns>
        public static string Decrypt(string _name)
        {
            // Reverses Encrypt(string) with the same built-in key: the first three characters (the
            // "!E!" marker) are dropped without checking, the rest is Base64-decoded and
            // decrypted, and the bytes are read as UTF-16 text. Any failure, such as a null or
            // short input or bad Base64, returns an empty string.
            RijndaelManaged RijndaelCipher = new RijndaelManaged();
            string cryptKey = "CRYPT_KEY_PLACEHOLDER";

            try
            {
                byte[] EncryptedData = Convert.FromBase64String(_name.Substring(3));
                // The salt is the key's length written as decimal ASCII digits, so a 10-character
                // key gives the 2-byte salt "10"; encrypt and decrypt must derive it the same way.
                byte[] Salt = Encoding.ASCII.GetBytes(cryptKey.Length.ToString());

                PasswordDeriveBytes SecretKey = new PasswordDeriveBytes(cryptKey, Salt);

                // Both GetBytes calls draw from one derived stream: the first 32 bytes become the
                // 256-bit key and the next 16 the IV, so the order of the two calls matters.
                ICryptoTransform Decryptor = RijndaelCipher.CreateDecryptor(SecretKey.GetBytes(32), SecretKey.GetBytes(16));

                MemoryStream memoryStream = new MemoryStream(EncryptedData);

                CryptoStream cryptoStream = new CryptoStream(memoryStream, Decryptor, CryptoStreamMode.Read);

                // The ciphertext length bounds the plaintext, since padding only adds bytes;
                // DecryptedCount then trims the unused room.
                byte[] PlainText = new byte[EncryptedData.Length];

                int DecryptedCount = cryptoStream.Read(PlainText, 0, PlainText.Length);

                memoryStream.Close();
                cryptoStream.Close();

                return Encoding.Unicode.GetString(PlainText, 0, DecryptedCount);
            }
            catch (Exception ex)
            {
                return "";
            }

        } // End

        /// <summary>
        /// Encrypts text with AES-128 and returns plain Base64 without the "!E!" marker. Key and IV
        /// come from Rfc2898DeriveBytes over the key, with the key's own UTF-8 bytes as salt and
        /// 1000 iterations, so one key string always yields the same key and IV;
        /// DecryptAESFromBase64 reverses it.
        /// </summary>
        public static string EncryptAESToBase64(string dataToEncrypt, string key)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(key);
            var pdb = new Rfc2898DeriveBytes(key, bytes, 1000);
            AesManaged aes = new AesManaged();
            aes.Key = pdb.GetBytes(16);
            aes.IV = pdb.GetBytes(16);
            using (MemoryStream output = new MemoryStream())
            {
                using (CryptoStream cryptoStream =
                    new CryptoStream(output, aes.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    // GetBytes emits no BOM, so these bytes match what the UTF-8 decoder in
                    // DecryptAESFromBase64 expects.
                    byte[] bytesToEncrypt = new UTF8Encoding(false).GetBytes(dataToEncrypt);
                    cryptoStream.Write(bytesToEncrypt, 0, bytesToEncrypt.Length);
                    // FlushFinalBlock writes the last partial block with its padding; without it
                    // the output would be missing its final 16-byte block.
                    cryptoStream.FlushFinalBlock();
                    cryptoStream.Close();
                    // MemoryStream.ToArray still works after the CryptoStream has closed the
                    // underlying stream.
                    return Convert.ToBase64String(output.ToArray());
                }
            }
        }
        /// <summary>
        /// Uses the same derivation as EncryptAESToBase64, run as a write-mode decryptor into a
        /// buffer. A wrong key typically surfaces as a padding error at FlushFinalBlock, and that
        /// error or bad Base64 makes the method return null.
        /// </summary>
        public static string DecryptAESFromBase64(string dataToDeCrypt, string key)
        {
            try
            {
                byte[] bytes = new UTF8Encoding(false).GetBytes(key);
                var pdb = new Rfc2898DeriveBytes(key, bytes, 1000);
                AesManaged aes = new AesManaged();
                aes.Key = pdb.GetBytes(16);
                aes.IV = pdb.GetBytes(16);
                using (MemoryStream output = new MemoryStream())
                {
                    using (CryptoStream cryptoStream = new CryptoStream(output, aes.CreateDecryptor(), CryptoStreamMode.Write))
                    {
                        byte[] bytesToEncrypt = Convert.FromBase64String(dataToDeCrypt);
                        cryptoStream.Write(bytesToEncrypt, 0, bytesToEncrypt.Length);
                        cryptoStream.FlushFinalBlock();
                        cryptoStream.Close();
                        return new UTF8Encoding(false).GetString(output.ToArray());
                    }
                }
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Cached decrypt transform shared by both keyed Decrypt overloads and valid for the key in
        /// _cryptKey; an empty _cryptKey forces a rebuild on the next call.
        /// </summary>
        private static ICryptoTransform _cryptoTransform = null;
        private static string _cryptKey = string.Empty;
        private static object _decryptLock = new object();

        /// <summary>
        /// Decrypts passed data.
        /// </summary>
        /// <param name="data">array that contains data to decrypt.</param>
        /// <param name="cryptKey">Key for decrytpion.</param>
        /// <returns>decrypted data as array of byte.</returns>
        public static byte[] Decrypt(byte[] data, string cryptKey)
        {
            // The cache check reads _cryptKey outside the lock; a null cryptKey throws at Length
            // here because this block sits before the try.
            if (!_cryptKey.Equals(cryptKey))
            {
                RijndaelManaged RijndaelCipher = new RijndaelManaged();
                string cryptKeyStr = cryptKey;

                byte[] xmlKeyBytes = System.Text.Encoding.ASCII.GetBytes(cryptKeyStr.Length.ToString());

                PasswordDeriveBytes SecretKey = new PasswordDeriveBytes(cryptKeyStr, xmlKeyBytes);
                lock (_decryptLock)
                {
                    _cryptoTransform = RijndaelCipher.CreateDecryptor(SecretKey.GetBytes(32), SecretKey.GetBytes(16));
                    _cryptKey = cryptKey;
                }
            }

            try
            {
                //check if was encrypted
                byte[] exclCheckBytes = Encoding.Unicode.GetBytes("!E!");
                // The "!E!" marker is 6 bytes in UTF-16, as Encrypt(byte[], string) writes it;
                // data shorter than 6 bytes throws in the loop and lands in the catch, returning
                // null.
                bool isEncrypted = true;

                //check
                for (int i = 0; i < 6; i++)
                    if (exclCheckBytes[i] != data[i])
                    {
                        isEncrypted = false;
                    }

                if (isEncrypted)
                {
                    //copy data array
                    byte[] xmlBytes = new byte[data.Length - 6];
                    for (int m = 6; m < data.Length; m++)
                        xmlBytes[m - 6] = data[m];

                    int endMark = System.Convert.ToInt32(xmlBytes[xmlBytes.Length - 1]);
                    using (MemoryStream memoryStream = new MemoryStream(xmlBytes))
                    lock (_decryptLock)
                    {
                        using (CryptoStream cryptoStream = new CryptoStream(memoryStream, _cryptoTransform, CryptoStreamMode.Read))
                        {
                            // The result keeps the ciphertext's length: with 32 cipher bytes
                            // holding 20 plaintext bytes, the caller gets 32 bytes whose last 12
                            // are zero, since the read count is not kept.
                            byte[] plainText = new byte[xmlBytes.Length];
                            cryptoStream.Read(plainText, 0, plainText.Length);
                            return plainText;
                        }
                    }
                }
                else
                    return data;
            }
            catch
            {
                // Clearing the cached key forces the next call to rebuild the transform.
                _cryptKey = string.Empty;
                return null;
            }
        }

        /// <summary>
        /// Decrypts passed data.
        /// </summary>
        /// <param name="_name">string that contains data to decrypt.</param>
        /// <param name="cryptKey">Key for decrytpion.</param>
        /// <returns>decrypted string.</returns>
        public static string Decrypt(this string _name, string cryptKey)
        {
            // Strings without the "!E!" marker are returned unchanged, so plain values pass
            // through; a null string throws here.
            if (!_name.StartsWith("!E!"))
                return _name;

            // Same key cache as the byte overload; text from Encrypt(this string, string), or from
            // Encrypt(string) given the matching key, decrypts here because all of them derive key
            // and IV alike.
            if (!_cryptKey.Equals(cryptKey))
            {
                RijndaelManaged RijndaelCipher = new RijndaelManaged();
                string cryptKeyStr = cryptKey;

                byte[] xmlKeyBytes = System.Text.Encoding.ASCII.GetBytes(cryptKeyStr.Length.ToString());

                PasswordDeriveBytes SecretKey = new PasswordDeriveBytes(cryptKeyStr, xmlKeyBytes);
                lock (_decryptLock)
                {
                    _cryptoTransform = RijndaelCipher.CreateDecryptor(SecretKey.GetBytes(32), SecretKey.GetBytes(16));
                    _cryptKey = cryptKey;
                }
            }
            try
            {
                byte[] EncryptedData = System.Convert.FromBase64String(_name.Substring(3));
                using (MemoryStream memoryStream = new MemoryStream(EncryptedData))
                lock (_decryptLock)
                {
                    using (CryptoStream cryptoStream = new CryptoStream(memoryStream, _cryptoTransform, CryptoStreamMode.Read))
                    {
                        byte[] PlainText = new byte[EncryptedData.Length];
                        int DecryptedCount = cryptoStream.Read(PlainText, 0, PlainText.Length);
                        // Only DecryptedCount bytes are read as UTF-16, so the padding room leaves
                        // no trailing characters.
                        return Encoding.Unicode.GetString(PlainText, 0, DecryptedCount);
                    }
                }
            }
            catch
            {
                // On failure the cache is reset and an empty string is returned, unlike the byte
                // overload, which returns null.
                _cryptKey = string.Empty;
                return string.Empty;
            }

        }

        /// <summary>
        /// Encrypt-side counterpart of the decrypt cache, used by both keyed Encrypt overloads and
        /// guarded by its own lock.
        /// </summary>
        private static ICryptoTransform _cryptoEncryptTransform = null;
        private static string _cryptEncryptKey = string.Empty;
        private static object _encryptLock = new object();

        /// <summary>
        /// Drops the cached encryptor so the next keyed Encrypt rebuilds it; the decrypt cache is
        /// left as it is.
        /// </summary>
        public static void ClearData()
        {
            _cryptEncryptKey = string.Empty;
            _cryptoEncryptTransform = null;
        }

        /// <summary>
        /// Encrypts passed data.
        /// </summary>
        /// <param name="value">data that contains data to encrypt.</param>
        /// <param name="cryptKey">Key for encryption.</param>
        /// <returns>encrypted string.</returns>
        public static string Encrypt(this string value, string cryptKey)
        {
            if (cryptKey == null)
                throw new ArgumentNullException("crypt key can't be null!!!");

            // Key and IV are derived exactly as in the keyed decrypt methods, so output decrypts
            // with Decrypt(this string, string) given the same key.
            if (!_cryptEncryptKey.Equals(cryptKey))
                lock (_encryptLock)
                {
                    RijndaelManaged RijndaelCipher = new RijndaelManaged();

                    byte[] xmlKeyBytes = System.Text.Encoding.ASCII.GetBytes(cryptKey.Length.ToString());

                    PasswordDeriveBytes SecretKey = new PasswordDeriveBytes(cryptKey, xmlKeyBytes);

                    _cryptoEncryptTransform = RijndaelCipher.CreateEncryptor(SecretKey.GetBytes(32), SecretKey.GetBytes(16));
                    _cryptEncryptKey = cryptKey;
                }

            // Text is encoded as UTF-16, matching the decoder in both string Decrypt methods.
            byte[] PlainText = System.Text.Encoding.Unicode.GetBytes(value);

            using (MemoryStream memoryStream = new MemoryStream())
                lock (_encryptLock)
                {
                    using (CryptoStream cryptoStream = new CryptoStream(memoryStream, _cryptoEncryptTransform, CryptoStreamMode.Write))
                    {
                        cryptoStream.Write(PlainText, 0, PlainText.Length);
                        cryptoStream.FlushFinalBlock();
                        byte[] CipherBytes = memoryStream.ToArray();
                        string result = System.Convert.ToBase64String(CipherBytes);


                        // The marker lets Decrypt(this string, string) tell encrypted text from
                        // plain text. For example, 20 UTF-16 bytes pad to 32 cipher bytes, which
                        // Base64 turns into 44 characters, or 47 with the marker.
                        return "!E!" + result;

                    }
                }
        }


        /// <summary>
        /// Binary counterpart that writes the 6 UTF-16 bytes of "!E!" followed by the raw
        /// ciphertext, the layout Decrypt(byte[], string) checks for; 20 input bytes give 32 cipher
        /// bytes and a 38-byte result.
        /// </summary>
        public static byte[] Encrypt(byte[] PlainText, string cryptKey)
        {
            if (cryptKey == null)
                throw new ArgumentNullException("crypt key can't be null!!!");

            if (!_cryptEncryptKey.Equals(cryptKey))
                lock (_encryptLock)
                {
                    RijndaelManaged RijndaelCipher = new RijndaelManaged();

                    byte[] xmlKeyBytes = System.Text.Encoding.ASCII.GetBytes(cryptKey.Length.ToString());

                    PasswordDeriveBytes SecretKey = new PasswordDeriveBytes(cryptKey, xmlKeyBytes);

                    _cryptoEncryptTransform = RijndaelCipher.CreateEncryptor(SecretKey.GetBytes(32), SecretKey.GetBytes(16));
                    _cryptEncryptKey = cryptKey;
                }

            //crypted array
            using (MemoryStream memoryStream = new MemoryStream())
                lock (_encryptLock)
                    using (CryptoStream cryptoStream = new CryptoStream(memoryStream, _cryptoEncryptTransform, CryptoStreamMode.Write))
                    {
                        cryptoStream.Write(PlainText, 0, PlainText.Length);
                        cryptoStream.FlushFinalBlock();
                        byte[] tmp = memoryStream.ToArray();
                        byte[] exclBytes = System.Text.Encoding.Unicode.GetBytes("!E!");

                        byte[] CipherBytes = new byte[exclBytes.Length + tmp.Length];

                        exclBytes.CopyTo(CipherBytes, 0);
                        tmp.CopyTo(CipherBytes, exclBytes.Length);

                        return CipherBytes;
                    }
        }

        /// <summary>
        /// utilizes cryptID on encryption for generating project with application.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string Encrypt(string value)
        {
            // Encrypts with the built-in key and a fresh transform on each call, producing the
            // same "!E!" plus Base64 form that Decrypt(string) reads.
            RijndaelManaged RijndaelCipher = new RijndaelManaged();
            string cryptKey = "CRYPT_KEY_PLACEHOLDER";

            byte[] PlainText = System.Text.Encoding.Unicode.GetBytes(value);
            byte[] xmlKeyBytes = System.Text.Encoding.ASCII.GetBytes(cryptKey.Length.ToString());

            PasswordDeriveBytes SecretKey = new PasswordDeriveBytes(cryptKey, xmlKeyBytes);
            ICryptoTransform encryptor = RijndaelCipher.CreateEncryptor(SecretKey.GetBytes(32), SecretKey.GetBytes(16));

            MemoryStream memoryStream = new MemoryStream();
            CryptoStream cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write);

            cryptoStream.Write(PlainText, 0, PlainText.Length);
            cryptoStream.FlushFinalBlock();

            byte[] CipherBytes = memoryStream.ToArray();
            memoryStream.Close();
            cryptoStream.Close();

            string result = System.Convert.ToBase64String(CipherBytes);

            return "!E!" + result;

        } // End

        #endregion Encryption/Decryption

        /// <summary>
        /// returns true if dates are null or dates are equal by year, month and day.
        /// </summary>
        /// <param name="date1"></param>
        /// <param name="date2"></param>
        /// <returns></returns>
        public static bool MatchDates(DateTime? date1, DateTime? date2)
        {
            // Two nulls match and a single null never does; otherwise only the calendar day
            // counts, so the same day at 08:00 and 23:59 matches, with time of day and
            // DateTimeKind ignored.
            if (date1 == null && date2 == null)
                return true;
            if ((date2 == null && date1 != null) || (date2 != null && date1 == null))
                return false;
            else
                return date2.Value.Year == date1.Value.Year && date2.Value.Month == date1.Value.Month && date2.Value.Day == date1.Value.Day;
        }
    }
}
