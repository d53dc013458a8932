using PluginBase.Profiles;
using System.Collections.Generic;
using System.Security;

namespace PluginBase
{
    public class Profile
    {
        /// <summary>
        /// Gets or sets the id of the profile
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// Gets or sets the profile's name
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Gets or sets whether the profile is the default
        /// profile.
        /// </summary>
        public bool IsDefault { get; set; }
        /// <summary>
        /// Gets or sets the password of the profile
        /// </summary>
        public string Password { get; set; }
        public string CryptKey { get; set; }
        public Dictionary<string, FormSettings> FormSettings { get => _formSettings; set => _formSettings = value; }
        /// <summary>
        /// Gets or sets a dictionary of user-defined settings
        /// for the profile.
        /// </summary>
        public Dictionary<string, string> ProfileSettins { get => _profileSettins; set => _profileSettins = value; }
        public LoginInfos LoginInfos { get; set; }
        /// <summary>
        /// A special setting that checks whether or not updates
        /// should go to the testing version.
        /// </summary>
        public static bool IsTester => ProfileSettings.GetBool("updateToTestVersion");

        /// <summary>
        /// Provides access to the profile's settings directory
        /// </summary>
        public string Path
        {
            get
            {
                // An empty string means not yet computed, which is why the backing fields start as
                // "" rather than null.
                if (string.IsNullOrEmpty(_path))
                {
                    // The folder is derived from Name once and then cached, so renaming the
                    // profile later does not move it; an empty Name gives the settings folder
                    // itself.
                    _path = System.IO.Path.Combine(ProfilesStoreSettings.SettingsPath, Name);
                    //Create if it doesn't exists
                    if (!System.IO.Directory.Exists(_path))
                        System.IO.Directory.CreateDirectory(_path);
                }

                return _path;
            }
        }

        /// <summary>
        /// Provides access to the profile's cache path
        /// </summary>
        public string CachePath
        {
            get
            {
                if (string.IsNullOrEmpty(_cachePath))
                {
                    // Built on Path, so reading the cache folder also creates the profile folder
                    // first when it is missing.
                    _cachePath = System.IO.Path.Combine(Path, "cache");
                    //Create if it doesn't exists
                    if (!System.IO.Directory.Exists(_cachePath))
                        System.IO.Directory.CreateDirectory(_cachePath);
                }
                return _cachePath;
            }
        }
        private string _path = "";
        private string _cachePath = "";
        private Dictionary<string, string> _profileSettins;
        private Dictionary<string, FormSettings> _formSettings;

        /// <summary>
        /// Id -1 marks a profile that has not been given a number; FormSettings and ProfileSettins
        /// stay null until assigned.
        /// </summary>
        public Profile()
        {
            Id = -1;
            Name = "";
            IsDefault = false;
            Password = "";
            LoginInfos = new LoginInfos();
        }
    }
}
