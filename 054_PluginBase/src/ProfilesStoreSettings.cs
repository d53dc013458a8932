/*
 * Holds fixed names and paths for profile and bookmark storage. The static constructor runs on
 * first use: it creates the application folder under the common application data directory if
 * missing and sets DbPath to usersettings.fdb inside it.
 */
using System;
using System.IO;

namespace PluginBase
{
    public static class ProfilesStoreSettings
    {
        public static string BOOKMARK_DB_NAME = "bookmarks.fdb";
        public static string BookmarksPath;
        public static string DbPath;
        public static string DEFAULT_PROFILE_NAME = "default";
        public static int PROFILES_DB_VERSION = 7;
        public static string SettingsPath;

        static ProfilesStoreSettings()
        {
            SettingsPath = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData), "eMPendium");

            if (!Directory.Exists(SettingsPath))
                Directory.CreateDirectory(SettingsPath);

            DbPath = Path.Combine(SettingsPath, @"usersettings.fdb");
        }
    }
}
