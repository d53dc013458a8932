using System.Configuration;

namespace GabinetModule
{
    /// <summary>
    /// The user's settings of the module: the last login and database server, kept between runs.
    /// </summary>
    internal sealed class GabinetSettings : ApplicationSettingsBase
    {
        private static readonly GabinetSettings defaultInstance = (GabinetSettings)Synchronized(new GabinetSettings());

        public static GabinetSettings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Login
        {
            get { return (string)this["Login"]; }
            set { this["Login"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Server
        {
            get { return (string)this["Server"]; }
            set { this["Server"] = value; }
        }

        /// <summary>Address of the practice's online server (its web service for the text-message packs).</summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("https://online.example/OnlineService.svc")]
        public string OnlineServicesAddress
        {
            get { return (string)this["OnlineServicesAddress"]; }
        }
    }
}
