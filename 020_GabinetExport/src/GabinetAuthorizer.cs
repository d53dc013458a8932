/*
 * LogInToDb logs the user in and checks that the server's database version matches this module. It
 * then creates the shared context, stores the staff data and decrypts the crypt key into the
 * shared settings. LoadUser then loads the user's rights, and Init invokes every cache loader that
 * DataManager returns.
 */
using System;
using GabinetDAO;
using GabinetDAO.Common;
using Import.Structure.Authorization;
using CommonModule;
using GabinetDB;
using GabinetDAO.DataManagers;

namespace GabinetExport
{
    public class GabinetAuthorizer : IAuthorizer
    {
        public void LogInToDb(IAuthData loginData)
        {
            // A null result is treated as a failed login.
            var loginResult = DatabaseUsersManager.LogIn(loginData.UserName, loginData.Password, loginData.Server, true);
            if (loginResult == null)
            {
                throw new Exception("Loginresult's object can't be null or empty");
            }
            if (loginResult.DbVersion != CommonGabinetSettings.DB_GABINET_VERSION)
            {
                throw new Exception("Posiadasz inną wersję modułu gabinet niz server bazy danych.");
            }
            ContextManager.CreateContext(loginData.UserName, loginData.Password, loginData.Server);
            GabinetCurrent.SetStaffData(loginResult);
            // The crypt key is decrypted with the user's own password. GabinetExport.Init later
            // copies this setting into DecryptExtensions, so login has to come first.
            CommonGabinetSettings.CryptKey = CommonTools.Decrypt(loginResult.Password, loginData.Password);
        }

        public void LoadUser(IAuthData loginData)
        {
            GabinetCurrent.LoadUserRights();
        }

        public void Init()
        {
            var cacheinfo = DataManager.GetCacheInfoDictionary();
            // Each dictionary value is a delegate, and calling it fills that cache.
            foreach (var info in cacheinfo)
                info.Value();
        }
    }
}
