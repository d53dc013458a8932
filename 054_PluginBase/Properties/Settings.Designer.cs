namespace PluginBase.Properties
{
    /// <summary>User settings of this library: the search history that SearchSettings keeps.</summary>
    public sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Collections.Specialized.StringCollection SearchHistory
        {
            get { return ((global::System.Collections.Specialized.StringCollection)(this["SearchHistory"])); }
            set { this["SearchHistory"] = value; }
        }
    }
}
