using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace CommonModule
{
    /// <summary>
    /// The password that the Gabinet database users were made with is the encrypted form of the one
    /// typed: the same DES transform as GabinetDAO.EncryptData.Encrypt (which this assembly can't
    /// reference), so a password passed through either gives the same SQL password.
    /// </summary>
    public static class EncryptClass
    {
        private static readonly byte[] Key = Encoding.ASCII.GetBytes("Keeeeeee");
        private static readonly byte[] IV = new byte[8];

        public static string EncryptData(this string data)
        {
            using (var des = new DESCryptoServiceProvider())
            using (var ms = new MemoryStream())
            {
                using (var cs = new CryptoStream(ms, des.CreateEncryptor(Key, IV), CryptoStreamMode.Write))
                using (var writer = new StreamWriter(cs))
                    writer.Write(data);
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        public static string DecryptData(string data)
        {
            using (var des = new DESCryptoServiceProvider())
            using (var cs = new CryptoStream(new MemoryStream(Convert.FromBase64String(data)), des.CreateDecryptor(Key, IV), CryptoStreamMode.Read))
            using (var reader = new StreamReader(cs))
                return reader.ReadToEnd();
        }
    }
}
