/*
 * Encrypts a string with DES, using one static key and IV shared by every call. The text is
 * written through a StreamWriter into a CryptoStream over a MemoryStream, and the ciphertext is
 * returned as Base64.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;



namespace GabinetDAO
{
    public class EncryptData
    {
        private static byte[] bytes = ASCIIEncoding.ASCII.GetBytes("Keeeeeee");
        private static byte[] iv = new byte[8];

        public static String Encrypt(String data) {
            DESCryptoServiceProvider dcsp = new DESCryptoServiceProvider();
            MemoryStream ms = new MemoryStream();
            CryptoStream cs = new CryptoStream(ms,
                dcsp.CreateEncryptor(bytes, iv), CryptoStreamMode.Write);
            StreamWriter sw = new StreamWriter(cs);

            sw.Write(data);
            sw.Flush();
            cs.FlushFinalBlock();
            sw.Flush();

            // Only the first ms.Length bytes are encoded, because GetBuffer can return a larger
            // backing array.
            return Convert.ToBase64String(ms.GetBuffer(), 0, (int)ms.Length);
            }
	}
}
