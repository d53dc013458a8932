using MigrationTool.Systems.Model.ObsoleteSystem.RepositoryFactory;

namespace MigrationTool.Systems.Model.Services
{
    /// <summary>
    /// Opens the old system's stored text with the password of the operator who runs the import.
    /// </summary>
    public static class ObsoleteEncodeService
    {
        public static string Login { get; set; }
        public static string Password { get; set; }

        /// <summary>
        /// The operator's login is in the old system's staff, and its stored name opens with the
        /// password (a name stored plain opens with any).
        /// </summary>
        public static bool IsCorrectPassword
        {
            get
            {
                var staff = new StaffObsoleteRepositoryFactory().GetStaffRepository().FindByLogin(Login);
                return staff != null && (!TextCipher.IsEncrypted(staff.Name) || GetDecryptedData(staff.Name) != string.Empty);
            }
        }

        public static string GetDecryptedData(string data)
        {
            return TextCipher.Decrypt(data, Password);
        }
    }
}
