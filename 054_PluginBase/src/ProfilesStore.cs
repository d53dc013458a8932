/*
 * Lazily created singleton that owns the profile list, the current profile, and the settings, form
 * layouts, category metadata and licences attached to it. The constructor starts from an in-memory
 * default profile and then tries to open a ProfilesDbManager. If that fails, the store works
 * offline with that single profile, and several members check for a null manager and skip or
 * short-circuit. A profile's settings are rebuilt from template files and then overlaid with its
 * settings.xml, both at startup and on every successful Login. Licences, the GUID, the last start
 * date and the config flag are read from the database on first use and cached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FirebirdSql.Data.FirebirdClient;
using System.Xml.Linq;
using System.IO;

namespace PluginBase
{
    public class ProfilesStore
    {
        static ProfilesStore _profilesStore;
        /// <summary>
        /// Creates the store on the first call and returns that same instance afterwards, so all
        /// callers share one current profile.
        /// </summary>
        public static ProfilesStore GetProfilesStore()
        {
            if (_profilesStore == null)
                _profilesStore = new ProfilesStore();
            return _profilesStore;
        }
        
        private ProfilesStore()
        {
            if (_dbManager == null)
            {
                _profiles = new List<Profile>();
                // Created before the database is touched, so CurrentProfile is never null even
                // when the database cannot be opened; its Id of 0 is below the positive ids that
                // AddProfile and Login treat as stored.
                _currentProfile = new Profile()
                                      {
                                          Id = 0,
                                          IsDefault = true,
                                          Name = ProfilesStoreSettings.DEFAULT_PROFILE_NAME
                                      };
                // Any exception from opening the database is swallowed, leaving _dbManager null
                // and sending construction down the offline branch.
                try
                {
                    _dbManager = new ProfilesDbManager();
                }
                catch (Exception)
                {
                }
                if (_dbManager != null)
                {
                    _dbManager.GetAvailableProfiles(ref _profiles);

                    // If the database has no profile named default, the in-memory default stays
                    // current even though it is not in _profiles.
                    Profile defaultProfile = _profiles.FirstOrDefault(p => p.Name == ProfilesStoreSettings.DEFAULT_PROFILE_NAME);

                    if (defaultProfile != null)
                    {
                        _currentProfile = defaultProfile;
                    }
                    LoadProfileSettings(_currentProfile);
                    loadFormSettings(_currentProfile);
                }
                else
                {
                    // Offline, the in-memory default is the only profile the store lists.
                    _profiles.Add(_currentProfile);
                    LoadProfileSettings(_currentProfile);
                    loadFormSettings(_currentProfile);
                }
            }
        }

        Profile _currentProfile;
        ProfilesDbManager _dbManager;
        string _lastDate;
        List<Licence> _licences;
        List<Profile> _profiles;
        string _guid;
        public Profile CurrentProfile
        {
            get { return _currentProfile; }
        }

        /// <summary>
        /// Fetched from the database on the first read and cached; a null or empty result is not
        /// kept, so the next read asks again.
        /// </summary>
        public string Guid
        {
            get
            {
                if (String.IsNullOrEmpty(_guid))
                {
                    _guid = _dbManager.GetGuid();
                }
                return _guid;
            }
        }

        /// <summary>
        /// Category descriptions and item lists from the settings templates; LoadProfileSettings
        /// replaces both dictionaries with new instances, so references taken from the properties
        /// before a login keep the old contents.
        /// </summary>
        private Dictionary<string, string> _categoryDescConnection = new Dictionary<string, string>();
        private Dictionary<string, List<XElement>> _categoryItemsConnection = new Dictionary<string, List<XElement>>();

        /// <summary>
        /// Tri-state cache of the database flag, where null means not yet read. A null answer from
        /// the database reports false but stays uncached. Any exception is logged and rethrown to
        /// the caller.
        /// </summary>
        bool? _hasDrametraConfig = null;
        public bool HasGabonetConfig
        {
            get
            {
                try
                {
                    if (_hasDrametraConfig == null)
                        _hasDrametraConfig = _dbManager.GetGabonetConfigValue();

                    if (_hasDrametraConfig == null)
                        return false;
                    return _hasDrametraConfig.Value;
                }
                catch (Exception ex)
                {
                    SelteTix.SelteTix.LogError(ex, "Exception i nProfilesStore.HasDrametraConfig");
                    throw;
                }
            }
            // The database write happens first, so if it throws, the cached value keeps its
            // previous state.
            set
            {
                _dbManager.SetGabonetConfigValue(value);
                _hasDrametraConfig = value;
            }
        } 

        public Dictionary<string, string> CategoryDescriptions
        {
            get { return _categoryDescConnection; }
        }

        public Dictionary<string, List<XElement>> CategoryItems
        {
            get { return _categoryItemsConnection; }
        }

        /// <summary>
        /// Loaded from the database on first access and cached until LoadLicences runs again.
        /// </summary>
        public List<Licence> Licences
        {
            get
            {
                if (_licences == null)
                    LoadLicences();
                return _licences;
            }
        }

        /// <summary>
        /// Cached after the first non-null read; StoreDate does not refresh this cache, so it keeps
        /// returning the value read before the store.
        /// </summary>
        public string LastStartDate
        {
            get
            {
                if (_lastDate == null)
                    _lastDate = _dbManager.GetTime();
                return _lastDate;
            }
        }

        /// <summary>
        /// Replaces the cached licence list with a fresh read from the database.
        /// </summary>
        public void LoadLicences()
        {
            _licences = new List<Licence>();
            _licences = _dbManager.LoadLicences();
        }

        /// <summary>
        /// Updates the stored time when one already exists and inserts it otherwise; reading
        /// LastStartDate here also fills its cache. The date is stored as its decimal string.
        /// </summary>
        public void StoreDate(long date)
        {
            if (!String.IsNullOrEmpty(LastStartDate))
            {
                _dbManager.SetTime(date.ToString());
            }
            else
            {
                _dbManager.AddTime(date.ToString());
            }
        }  

        /// <summary>
        /// Refreshes stored logins on every profile and then returns the store's own list, so
        /// callers that modify the result change the store.
        /// </summary>
        public List<Profile> GetAvailableProfiles()
        {
            foreach (Profile profile in _profiles)
            {
                LoadStoredLoginsForProfile(profile);
            }
            return _profiles;
        }

        /// <summary>
        /// Fails for a duplicate name, compared exactly and case-sensitively, or when offline. The
        /// new profile starts with Id -1 and counts as saved only if ProfilesDbManager.AddProfile
        /// sets a positive Id; only then is it added to the list.
        /// </summary>
        public bool AddProfile(string name, string password)
        {
            if (_dbManager != null)
            {
                if (ContainsLogin(name))
                {
                    return false;
                }

                Profile profile = new Profile()
                {
                    Id = -1,
                    IsDefault = false,
                    Name = name
                };
                _dbManager.AddProfile(profile, password);
                if (profile.Id > 0)
                {
                    _profiles.Add(profile);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Verifies credentials through the database, which signals success with a positive Id. The
        /// matching profile is taken from the cached list, so First throws if the database returns
        /// an id that was not loaded at startup. Offline, any credentials succeed and the current
        /// profile does not change.
        /// </summary>
        public bool Login(string name, string password)
        {
            if (_dbManager != null)
            {
                Profile profile = _dbManager.CheckLogin(name, password);
                if (profile.Id > 0)
                {
                    Profile selProfile = _profiles.First(p => p.Id == profile.Id);
                    if (selProfile != null)
                    {
                       
                        // The password and crypt key are kept on the cached profile before it
                        // becomes current. Its settings, form layouts and stored logins are then
                        // reloaded in that order.
                        selProfile.Password = password;
                        selProfile.CryptKey = profile.CryptKey;

                        _currentProfile = selProfile;
                        LoadProfileSettings(selProfile);
                        loadFormSettings(selProfile);
                        LoadStoredLoginsForProfile(_currentProfile);
                        return true;
                    }
                }
            }
            else
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Rewrites the current profile's forms.xml with one element per form entry; nothing is
        /// written when there is no current profile or no form settings.
        /// </summary>
        public void SaveFormPositions()
        {
            if(_currentProfile != null && _currentProfile.FormSettings!=null)
            {
                XElement xRoot = new XElement("Forms");
                foreach (var item in _currentProfile.FormSettings.Keys)
                {
                    xRoot.Add(_currentProfile.FormSettings[item].GetElementToSave());
                }
                xRoot.Save(Path.Combine(GetProfilesStore().CurrentProfile.Path, "forms.xml"));
            }
        }

        /// <summary>
        /// Builds the profile's settings in layers: the main template, then each assembly template
        /// in order, then settings.xml. A later layer overwrites an earlier value for the same
        /// code, so a template default of "false" for miniMenu and a stored "true" yield "true".
        /// Without settings.xml, the profile keeps only the template defaults.
        /// </summary>
        private void LoadProfileSettings(Profile selProfile)
        {
            selProfile.ProfileSettins = new Dictionary<string, string>();

            // Category metadata is reset here, so it reflects only the templates read for the
            // profile being loaded.
            _categoryDescConnection = new Dictionary<string, string>();
            _categoryItemsConnection = new Dictionary<string, List<XElement>>();

            XElement template = ProfileSettingsManager.GetTemplateSchema();
            getDefaultSettingsFromTemplate(selProfile, template);

            if (AssemblySettings.AssemblyConfigs != null)
            {
                foreach (AssemblyConfiguration asmConfig in AssemblySettings.AssemblyConfigs)
                {
                    template = asmConfig.GetTemplateSchema();
                    getDefaultSettingsFromTemplate(selProfile, template);
                }
            }

            FileInfo file = new FileInfo(Path.Combine(selProfile.Path, "settings.xml"));
            if (!file.Exists)
                return;
            XElement root = XElement.Load(file.FullName);
            foreach (XElement category in root.Elements("Setting"))
            {
                if (!selProfile.ProfileSettins.ContainsKey(category.Attribute("code").Value))
                    selProfile.ProfileSettins.Add(category.Attribute("code").Value, category.Attribute("value").Value);
                else
                    selProfile.ProfileSettins[category.Attribute("code").Value] = category.Attribute("value").Value;
            }
        }

        /// <summary>
        /// Starts from an empty dictionary, so a missing forms.xml leaves no stale layouts. Entries
        /// are keyed by form name, and a later duplicate replaces an earlier one. Load errors are
        /// logged, and forms read before the error are kept.
        /// </summary>
        private void loadFormSettings(Profile selProfile)
        {
            selProfile.FormSettings = new Dictionary<string, Profiles.FormSettings>();
            FileInfo file = new FileInfo(Path.Combine(selProfile.Path, "forms.xml"));
            if (!file.Exists)
                return;
            try
            {
                XElement xDoc = XElement.Load(file.FullName);
                foreach (XElement category in xDoc.Elements("Form"))
                {
                    PluginBase.Profiles.FormSettings formSettings = new PluginBase.Profiles.FormSettings(category);
                    selProfile.FormSettings[formSettings.FormName] = formSettings;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Could not load form settings. Minor error");
            }
        }

        /// <summary>
        /// Walks the Category elements, recording descriptions for each Subcategory and Category by
        /// name and collecting their Item elements; each item's text becomes the default value for
        /// its code attribute. A null template, as GetTemplateSchema returns on failure, adds
        /// nothing.
        /// </summary>
        private void getDefaultSettingsFromTemplate(Profile selProfile, XElement template)
        {         
            if (template != null)
            {
                foreach (XElement category in template.Elements("Category"))
                {
                    foreach (XElement subcategory in category.Elements("Subcategory"))
                    {
                        string subcategoryName = subcategory.Attribute("name").Value;

                        _categoryDescConnection[subcategoryName] = subcategory.Attribute("description").Value;

                        foreach (XElement item in subcategory.Elements("Item"))
                        {
                            if (!_categoryItemsConnection.ContainsKey(subcategoryName))
                                _categoryItemsConnection[subcategoryName] = new List<XElement>();
                            _categoryItemsConnection[subcategoryName].Add(item);
                           
                            // A missing name, description or code attribute throws
                            // NullReferenceException, which neither this method nor
                            // LoadProfileSettings catches.
                            if (!selProfile.ProfileSettins.ContainsKey(item.Attribute("code").Value))
                                selProfile.ProfileSettins.Add(item.Attribute("code").Value, item.Value);
                            else
                                selProfile.ProfileSettins[item.Attribute("code").Value] = item.Value;
                        }
                    }

                    string categoryName = category.Attribute("name").Value;
                    _categoryDescConnection[categoryName] = category.Attribute("description").Value;

                    foreach (XElement item in category.Elements("Item"))
                    {
                        if (!_categoryItemsConnection.ContainsKey(categoryName))
                            _categoryItemsConnection[categoryName] = new List<XElement>();
                        _categoryItemsConnection[categoryName].Add(item);
                        if (!selProfile.ProfileSettins.ContainsKey(item.Attribute("code").Value))
                            selProfile.ProfileSettins.Add(item.Attribute("code").Value, item.Value);
                        else
                            selProfile.ProfileSettins[item.Attribute("code").Value] = item.Value;
                    }

                    // Reverse flips the whole list stored under this category name, including
                    // items added under the same name by an earlier template or by a same-named
                    // subcategory.
                    if (_categoryItemsConnection.ContainsKey(categoryName))
                    {
                        _categoryItemsConnection[categoryName].Reverse();
                    }
                }
            }
        }

        /// <summary>
        /// When the database returns no stored logins, one placeholder entry under a fixed host key
        /// is added, using the profile name as the login and an empty password. Offline, nothing is
        /// loaded.
        /// </summary>
        private void LoadStoredLoginsForProfile(Profile profile)
        {
            if (_dbManager != null)
            {
                _dbManager.LoadStoredLoginsForProfile(profile);
                if (profile.LoginInfos.Count == 0)
                    profile.LoginInfos["secure.mp.pl"] = new LoginInfo() { login = profile.Name, password = "" };
            }
        }

        /// <summary>
        /// Compares exactly and case-sensitively against the cached profile names.
        /// </summary>
        public bool ContainsLogin(string text)
        {
            foreach (Profile profile in _profiles)
            {
                if (profile.Name == text)
                {
                    return true;
                }
            }
            return false;
        }

        public void SaveLoginInfo(Profile profile, string categoryName)
        {
            if (_dbManager != null)
            {
                _dbManager.SaveLoginInfo(profile, categoryName);
            }
        }

        public void PopulateActivationInfo(ActivationInfo activationInfo)
        {
            _dbManager.PopulateActivationInfo(activationInfo);
        }

        public void SaveActivationInfo(ActivationInfo activationInfo)
        {
            _dbManager.SaveActivationInfo(activationInfo);
        }

        /// <summary>
        /// Makes sure the cache is loaded, then adds the licence in memory before storing it; the
        /// in-memory entry stays even if the database call returns false.
        /// </summary>
        public bool AddLicence(Licence licence)
        {
            if (_licences == null)
                LoadLicences();
            _licences.Add(licence);
            return _dbManager.AddLicence(licence);
        }

        /// <summary>
        /// Matches a cached licence by both licence id and server module id and updates it, then
        /// writes the database whether or not a match was found. It reads _licences directly, so
        /// the list must already be loaded through Licences or LoadLicences.
        /// </summary>
        public void UpdateLicence(int id, int servermoduleId, string valid)
        {
            Licence l = _licences.Where(p => p.LicenceId == id && p.ServerModuleId == servermoduleId).FirstOrDefault();
            if(l != null)
            {
                l.Valid = valid;
            }
            _dbManager.UpdateLicence(id, servermoduleId, valid);
        }

        /// <summary>
        /// Works like the overload above and also sets the activation request date in memory and in
        /// the database.
        /// </summary>
        public void UpdateLicence(int id, int servermoduleId, string valid, DateTime activationReq)
        {
            Licence l = _licences.Where(p => p.LicenceId == id && p.ServerModuleId == servermoduleId).FirstOrDefault();
            if (l != null)
            {
                l.Valid = valid;
                l.ActivationReqDate = activationReq;
            }
            _dbManager.UpdateLicence(id, servermoduleId, valid, activationReq);
        }

        public void UpdateLicence(int id, int servermoduleId, string valid, int version, string url, long crc)
        {
            Licence l = _licences.Where(p => p.LicenceId == id && p.ServerModuleId == servermoduleId).FirstOrDefault();
            if (l != null)
            {
                l.Valid = valid;
            }
            _dbManager.UpdateLicence(id, servermoduleId, valid);
        }

        /// <summary>
        /// Updates only SpVersion, first on a matching cached licence and then in the database.
        /// </summary>
        public void UpdateLicenceSp(int id, int servermoduleId, int version)
        {
            Licence l = _licences.Where(p => p.LicenceId == id && p.ServerModuleId == servermoduleId).FirstOrDefault();
            if (l != null)
            {
                l.SpVersion = version;
            }
            _dbManager.UpdateLicenceSp(id, servermoduleId, version);
        }
    }
}
