/*
 * Builds and holds the SQL Server and Entity Framework connection strings for the session and
 * hands out new gabonetEntities contexts built from them. CreateContext, or CreateConnectionString
 * directly, has to run before GetContext; ClearSession and Destroy set both strings back to null.
 * The class also wraps CommonTools encryption with CommonGabinetSettings.CryptKey, logging and
 * rethrowing any failure, and supplies the user-clearing script, a transaction scope and a SQL
 * password change. The strings are static and shared by all callers; _syncObject makes
 * CreateContext and GetContext run one at a time.
 */
using System;
using System.Data.SqlClient;
using System.Data.EntityClient;
using SelteTix;
using GabinetDAO.Common;
using CommonModule;
using System.Transactions;
using GabinetDAO.DataManagers;
using PluginBase;
using GabinetDB;
using Gabinet_Resources;

namespace GabinetDAO
{
    public static class ContextManager
    {
        #region Private properties

        private static string _entityConnectionString;
        private static string _connectionString;

        private static object _syncObject = new object();

        #endregion

        #region Public methods

        public static string ConnectionString { get { return _connectionString; } set { _connectionString = value; } }

        /// <summary>
        /// Swaps the catalog name for "master", so "...Initial Catalog=gabonet;..." becomes
        /// "...Initial Catalog=master;...". It throws NullReferenceException if no connection
        /// string has been built yet.
        /// </summary>
        public static string ConnectionStringToMaster
        {
            get
            {
                return _connectionString.Replace(CommonGabinetSettings.InitialCatalog, "master");
            }
        }

        /// <summary>
        /// Same substitution as above, with "gambinet" as the target catalog.
        /// </summary>
        public static string ConnectionStringToGambinet
        {
            get
            {
                return _connectionString.Replace(CommonGabinetSettings.InitialCatalog, "gambinet");
            }
        }

        public static void CreateContext(string login, string pass, string server)
        {
            lock (_syncObject)
            {
                // Cached data is cleared before the new connection string is built, so data cached
                // under a previous login is not served under the new one.
                DataManager.ClearCachedData();                
                CreateConnectionString(login, pass, server);                
            }
        }

        public static void CreateConnectionString(string login, string pass, string server)
        {
            // The password placed in the connection string and in CommonSessionSettings.Password
            // is the EncryptData.Encrypt output for pass, not pass itself.
            string password = EncryptData.Encrypt(pass);
            // MultipleActiveResultSets lets several commands keep readers open on one connection
            // at the same time.
            _connectionString = new SqlConnectionStringBuilder
            {
                UserID = login,
                Password = password,
                DataSource = server,
                InitialCatalog = CommonGabinetSettings.InitialCatalog,
                MultipleActiveResultSets = true
            }.ConnectionString;
            // Wraps the SQL string with the model's conceptual, storage and mapping resources
            // embedded in the assembly, plus the SqlClient provider name.
            _entityConnectionString = new EntityConnectionStringBuilder
            {
                Metadata = @"res://*/gabonetEntities.csdl|res://*/gabonetEntities.ssdl|res://*/gabonetEntities.msl",
                Provider = "System.Data.SqlClient",
                ProviderConnectionString = _connectionString
            }.ToString();

            CommonSessionSettings.Password = password;
        }

        /// <summary>
        /// Every call returns a new context that the caller owns and has to dispose, as
        /// AdmissionModesManager does with using. On failure, the log records only whether the
        /// entity string is set, never its contents, and the exception is rethrown.
        /// </summary>
        public static gabonetEntities GetContext()
        {
            gabonetEntities _ret;
            lock (_syncObject)
            {
                try
                {
                    _ret = new gabonetEntities(_entityConnectionString);
                    return _ret;
                }
                catch (System.Exception ex)
                {
                    SelteTix.SelteTix.LogError(ex, string.Format("Error in ContextManager.GetContext(), connectionString = {0}", _entityConnectionString == null ? "null value" : "set"));
                    throw;
                }
            }
        }

        public static void ClearSession()
        {
            _connectionString = null;
            _entityConnectionString = null;
        }

        /// <summary>
        /// Null or empty input returns a new empty array without needing the key; otherwise
        /// CryptKey must be non-null. Any exception, including the null-key one, is logged and
        /// rethrown, and the same pattern holds for the other helpers below.
        /// </summary>
        public static byte[] DecryptBytes(byte[] value)
        {
            try
            {
                if (CommonGabinetSettings.CryptKey == null)
                    throw new InvalidProgramException("CryptKey can't be null or empty!!!");

                return value == null || value.Length == 0 ? new byte[]{} : CommonTools.Decrypt(value, CommonGabinetSettings.CryptKey);
            }
            catch (Exception exc)
            {
                SelteTix.SelteTix.LogError(exc);
                throw;
            }
        }

        public static string DecryptString(string value)
        {
            try
            {
                if (CommonGabinetSettings.CryptKey == null)
                    throw new InvalidProgramException("CryptKey can't be null or empty!!!");

                return string.IsNullOrEmpty(value) ? string.Empty : CommonTools.Decrypt(value, CommonGabinetSettings.CryptKey);
            }
            catch (Exception exc)
            {
                SelteTix.SelteTix.LogError(exc);
                throw;
            }
        }

        /// <summary>
        /// Takes the key as an argument instead of reading CommonGabinetSettings, and rejects an
        /// empty key as well as a null one.
        /// </summary>
        public static string DecryptString(string value, string cryptKey)
        {
            try
            {
                if (string.IsNullOrEmpty(cryptKey))
                    throw new InvalidProgramException("CryptKey can't be null or empty!!!");

                return string.IsNullOrEmpty(value) ? string.Empty : CommonTools.Decrypt(value, cryptKey);
            }
            catch (Exception exc)
            {
                SelteTix.SelteTix.LogError(exc, "Error in ContextManager.DecryptString()");
                throw;
            }
        }

        public static string EncryptString(string value)
        {
            try
            {
                if (CommonGabinetSettings.CryptKey == null)
                    throw new InvalidProgramException("CryptKey can't be null or empty!!!");

                return string.IsNullOrEmpty(value) ? string.Empty : CommonTools.Encrypt(value, CommonGabinetSettings.CryptKey);
            }
            catch (Exception exc)
            {
                SelteTix.SelteTix.LogError(exc, "Error in ContextManager.EncryptString()");
                throw;
            }
        }

        public static byte[] EncryptBytes(byte[] value)
        {
            try
            {
                if (CommonGabinetSettings.CryptKey == null)
                    throw new InvalidProgramException("CryptKey can't be null or empty!!!");

                return value == null || value.Length == 0 ? new byte[] { } : CommonTools.Encrypt(value, CommonGabinetSettings.CryptKey);
            }
            catch (Exception exc)
            {
                SelteTix.SelteTix.LogError(exc, "Error in ContextManager.EncryptString()");
                throw;
            }
        }

        private static bool _openConnectionOnRequest = true;
        public static bool OpenConnectionOnRequest
        {
            get { return _openConnectionOnRequest; }
            set
            {
                _openConnectionOnRequest = value;
            }
        }

        public static void Destroy()
        {
            ClearSession();
        }

        #endregion


        /// <summary>
        /// Puts the session login in place of every "&lt;&lt;user&gt;&gt;" token in the
        /// DBUpdates.clearusers script; ClearDatabaseScriptWithoutChange returns the script with
        /// the token left in place.
        /// </summary>
        public static string ClearDatabaseScript
        {
            get { return DBUpdates.clearusers.Replace("<<user>>", CommonSessionSettings.Login); }
        }

        public static string ClearDatabaseScriptWithoutChange
        {
            get { return DBUpdates.clearusers; }
        }

        /// <summary>
        /// Each read creates a new zero-length array, so no caller shares an instance with another.
        /// </summary>
        public static byte[] EmptyTimeStamp { get { return new byte[0]; } }

        /// <summary>
        /// RequiresNew always starts a separate transaction, even inside an ambient one, with a
        /// 120-minute timeout; while the scope is active, CommonGabinetSettings.IsTransactionActive
        /// reads true.
        /// </summary>
        internal static TransactionScope GetNewTransaction()
        {
            return new TransactionScope(TransactionScopeOption.RequiresNew, TimeSpan.FromMinutes(120));
        }

        #region SqlServerPass

        /// <summary>
        /// Method changes the password for SqlServer connection in the Application context.
        /// </summary>
        /// <param name="newPassword">New password.</param>
        internal static void ChangePassword(string newPassword)
        {
            // Rebuilds both connection strings with the new password. ClearAllPools then drops
            // pooled connections opened with the old credentials, so later connections use the new
            // string.
            _connectionString = null;
            CreateConnectionString(CommonSessionSettings.Login, newPassword, CommonSessionSettings.Server);
            CommonSessionSettings.Password = EncryptData.Encrypt(newPassword);

            System.Data.SqlClient.SqlConnection.ClearAllPools();
        }

        #endregion

    }
}
