using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PluginBase
{
    /// <summary>
    /// Static session state shared by all modules for the lifetime of the process; values are not
    /// persisted here.
    /// </summary>
    public class CommonSessionSettings
    {
        /// <summary>
        /// Starts at 96, the Windows standard DPI, until the real value is set.
        /// </summary>
        private static int _currentDPI = 96;
        private static string _login;
        private static string _password;
        private static string _server;
        private static bool _startsWithSql;
        private static bool _isInActivationProcess = false;
        /// <summary>
        /// Starts as today's local date until a server time is assigned.
        /// </summary>
        private static DateTime _currentServerTime = DateTime.Today;
        private static bool _isInvalidLastStartDate = false;
        /// <summary>
        /// Określa czy aplikacja została uruchomiona z wykorzystaniem programu uruchamiającego serwer SQL
        /// </summary>
        public static bool StartsWithSql
        {
            get { return CommonSessionSettings._startsWithSql; }
            set { CommonSessionSettings._startsWithSql = value; }
        }

        /// <summary>
        /// Hasło użytkownika
        /// </summary>
        public static string Password
        {
            get { return CommonSessionSettings._password; }
            set { CommonSessionSettings._password = value; }
        }

        /// <summary>
        /// Określa czy program znajduję się w trakcie procesu aktywacji czy też nie
        /// </summary>
        public static bool IsInActivationProcess
        {
            get 
            {
                return CommonSessionSettings._isInActivationProcess; 
            }
            set 
            { 
                CommonSessionSettings._isInActivationProcess = value;
            }
        }

        /// <summary>
        /// Login użytkownika
        /// </summary>
        public static string Login
        {
            get { return CommonSessionSettings._login; }
            set { CommonSessionSettings._login = value; }
        }

        /// <summary>
        /// Określa czy aplikacja korzysta z lokalnej bazy danych
        /// </summary>
        public static bool IsLocalDB
        {
            // Requires Server to be set first; throws when it is null or empty instead of
            // returning false.
            get 
            {
                if (string.IsNullOrEmpty(Server))
                    throw new InvalidOperationException("Server can't be null or empty!!");
                // Matches the gabinet instance through any of three local names,
                // case-insensitively, e.g. ".\GABINET" or "MYPC\gabinet" on a machine named MYPC
                // are both local.
                return (Server.ToLower() == "localhost\\gabinet"
                    || Server.ToLower() == string.Format("{0}\\gabinet",
                    Environment.MachineName.ToLower())
                    || Server.ToLower() == ".\\gabinet");
            }
        }

        /// <summary>
        /// Określa informacje na temat załączonego serwera bazy danych
        /// </summary>
        public static string Server
        {
            get { return CommonSessionSettings._server; }
            set { CommonSessionSettings._server = value; }
        }

        /// <summary>
        /// Aktualna rozdzielczość użytkownika
        /// </summary>
        public static int CurrentDPI
        {
            get { return CommonSessionSettings._currentDPI; }
            set { CommonSessionSettings._currentDPI = value; }
        }

        public static DateTime CurrentServerTime
        {
            get { return CommonSessionSettings._currentServerTime; }
            set { CommonSessionSettings._currentServerTime = value; }
        }        

        /// <summary>
        /// Określa czy data ostatniego włączenia systemu bazodanowego jest prawidłowa czy też nie
        /// </summary>
        public static bool IsInvalidLastStartDate
        {
            get { return CommonSessionSettings._isInvalidLastStartDate; }
            set { CommonSessionSettings._isInvalidLastStartDate = value; }
        }

        private static bool _serverIsStarted = false;
        /// <summary>
        /// Określa czy serwer bazy danych został uruchomiony
        /// </summary>
        public static bool ServerIsStarted
        {
            get
            {
                // Only this property is locked; the other static members are read and written
                // without synchronization.
                lock (typeof(CommonSessionSettings))
                {
                    return _serverIsStarted;
                }
            }

            set
            {
                lock (typeof(CommonSessionSettings))
                {
                    _serverIsStarted = value;
                }
            }
        }

        private static Dictionary<string, object> _settingsDict = new Dictionary<string,object>();

        /// <summary>
        /// Umieszcza ustawienie w kontenerze danych
        /// </summary>
        public static void PutSetting(string key, object value)
        {
            // Dictionary.Add throws ArgumentException if the key already exists, so a setting can
            // be put only once; a null key throws ArgumentNullException.
            _settingsDict.Add(key, value);
        }

        /// <summary>
        /// Pobiera ustawienie z kontenera danych
        /// </summary>
        public static object GetSetting(string key)
        {
            // A missing key and a stored null both return null, so callers cannot tell them apart.
            if (_settingsDict.ContainsKey(key))
                return _settingsDict[key];
            return null;
        }

        public static int? GetSettingAsInt(string key)
        {
            // Returns null for a value of another type too, e.g. a stored long 5 or string "5" is
            // not converted.
            if (_settingsDict.ContainsKey(key) && _settingsDict[key] is int)
                return (int)_settingsDict[key];
            return null;
        }

        public static string GetSettingAsString(string key)
        {
            if (_settingsDict.ContainsKey(key) && _settingsDict[key] is string)
                return (string)_settingsDict[key];
            return null;
        }
    }
}
