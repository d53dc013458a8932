namespace MigrationTool.Systems.Model.Services
{
    /// <summary>
    /// Opens the new system's stored text: names, PESEL and the like are kept there encrypted
    /// with the practice's key.
    /// </summary>
    public static class ModernEncodeService
    {
        public static string CryptKey { get; set; }

        public static string GetDecryptedData(string data)
        {
            return TextCipher.Decrypt(data, CryptKey);
        }
    }
}
