/*
 * Reads and writes named settings of the current profile, which are held as strings in its
 * ProfileSettins dictionary and persisted to settings.xml in the profile folder. Each typed getter
 * looks the code up in the singleton store's current profile and converts the stored string. When
 * the code is absent, the getter logs an error and returns a sentinel instead of throwing.
 * SaveSetting writes the file first and then updates the in-memory dictionary, so later getters
 * see the new value without a reload.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.IO;
using System.Xml.Linq;
namespace PluginBase
{
    public class ProfileSettings
    {
        #region Statics
        /// <summary>
        /// Setting codes used as keys into the profile settings dictionary and as the code
        /// attribute in settings.xml; the string values, not the constant names, are what gets
        /// matched.
        /// </summary>
        public const string COLOR_SCHEME = "colorSchema";
        public const string SHOW_OFFLINE_INFO = "showOfflineInfo";
        public const string ASK_FOR_CLOSE = "askForClose";
        public const string MINI_MENU = "miniMenu";
        public const string SHOW_TOOLTIPS = "tooltipDelay";
        public const string ARCHIVE_NEW_WINDOW = "archiveNewWindow";
        public const string SHORTCUTS = "shortcutKeys";
        public const string MARQUEE_PASSES = "marqueeMaxPasses";
        public const string REPORT_ERRORS = "reportErrors";
        public const string UPDATE_TO_TEST = "updateToTestVersion";
        public const string DEFAULT_LOGIN = "defaultLogin";
        public const string GLASS_FORM = "glassForm";
        public const string START_SPEC = "startSpec";
        /// <summary>
        /// Parses with bool.Parse, so only "True" or "False" in any letter case is accepted and
        /// anything else throws FormatException; an absent code logs and yields false, which
        /// callers cannot tell apart from a stored false.
        /// </summary>
        public static bool GetBool(string code)
        {
            if (ProfilesStore.GetProfilesStore().CurrentProfile.ProfileSettins.ContainsKey(code))
            {
                return bool.Parse(ProfilesStore.GetProfilesStore().CurrentProfile.ProfileSettins[code]);
            }
            SelteTix.SelteTix.LogError(new Exception("Brak ustawienia: " + code));
            return false;
        }

        /// <summary>
        /// A missing code returns int.MinValue as a sentinel, so callers must check for it before
        /// using the number as a count or delay; non-numeric text throws from int.Parse.
        /// </summary>
        public static int GetInt(string code)
        {
            if (ProfilesStore.GetProfilesStore().CurrentProfile.ProfileSettins.ContainsKey(code))
            {
                return int.Parse(ProfilesStore.GetProfilesStore().CurrentProfile.ProfileSettins[code]);
            }
            SelteTix.SelteTix.LogError(new Exception("Brak ustawienia: " + code));
            return int.MinValue;
        }

        /// <summary>
        /// decimal.Parse uses the current culture, so a value such as "1.5" can fail where the
        /// decimal separator is a comma; a missing code returns decimal.MinValue.
        /// </summary>
        public static decimal GetDecimal(string code)
        {
            if (ProfilesStore.GetProfilesStore().CurrentProfile.ProfileSettins.ContainsKey(code))
            {
                return decimal.Parse(ProfilesStore.GetProfilesStore().CurrentProfile.ProfileSettins[code]);
            }
            SelteTix.SelteTix.LogError(new Exception("Brak ustawienia: " + code));
            return decimal.MinValue;
        }

        public static string GetString(string code)
        {
            if (ProfilesStore.GetProfilesStore().CurrentProfile.ProfileSettins.ContainsKey(code))
            {
                return ProfilesStore.GetProfilesStore().CurrentProfile.ProfileSettins[code];
            }
            SelteTix.SelteTix.LogError(new Exception("Brak ustawienia: " + code));
            return string.Empty;
        }

        /// <summary>
        /// Uses the same parsing and int.MinValue sentinel as GetInt; the caller casts the number
        /// to its enum type.
        /// </summary>
        public static int GetEnum(string code)
        {
            if (ProfilesStore.GetProfilesStore().CurrentProfile.ProfileSettins.ContainsKey(code))
            {
                return int.Parse(ProfilesStore.GetProfilesStore().CurrentProfile.ProfileSettins[code]);
            }
            SelteTix.SelteTix.LogError(new Exception("Brak ustawienia: " + code));
            return int.MinValue;
        }

        /// <summary>
        /// The stored string is the Base64 BinaryFormatter text produced by
        /// Serializers.SerializeToString; a missing code returns null, so callers must null-check
        /// before applying the font.
        /// </summary>
        public static Font GetFont(string code)
        {
            if (ProfilesStore.GetProfilesStore().CurrentProfile.ProfileSettins.ContainsKey(code))
            {
                return Serializers.DeserializeToFont(ProfilesStore.GetProfilesStore().CurrentProfile.ProfileSettins[code]);
            }
            SelteTix.SelteTix.LogError(new Exception("Brak ustawienia: " + code));
            return null;
        }

        /// <summary>
        /// A missing code falls back to Color.Yellow rather than an empty color.
        /// </summary>
        public static Color GetColor(string code)
        {
            if (ProfilesStore.GetProfilesStore().CurrentProfile.ProfileSettins.ContainsKey(code))
            {
                return Serializers.DeserializeToColor(ProfilesStore.GetProfilesStore().CurrentProfile.ProfileSettins[code]);
            }
            SelteTix.SelteTix.LogError(new Exception("Brak ustawienia: " + code));
            return Color.Yellow;
        }

        /// <summary>
        /// A missing code returns null, while an undecodable stored value yields an empty
        /// ShortCutKeys from Serializers.DeserializeToKey.
        /// </summary>
        public static SettingsProfile.ShortCutKeys GetKeys(string code)
        {
            if (ProfilesStore.GetProfilesStore().CurrentProfile.ProfileSettins.ContainsKey(code))
            {
                return Serializers.DeserializeToKey(ProfilesStore.GetProfilesStore().CurrentProfile.ProfileSettins[code]);
            }
            SelteTix.SelteTix.LogError(new Exception("Brak ustawienia: " + code));
            return null;
        }
        #endregion Statics

        /// <summary>
        /// Ustala wartość settingu dla bieżącego profilu
        /// </summary>
        /// <param name="code">string zawierający Key z kolekcji </param>
        /// <param name="value">string zawierający value z kolekcji </param>
        public static bool SaveSetting(string code, string value)
        {
            try
            {
                // settings.xml holds only overrides, because ProfilesStore.LoadProfileSettings
                // takes defaults from the templates first; a missing file is therefore created
                // holding just this one setting.
                FileInfo file = new FileInfo(Path.Combine(ProfilesStore.GetProfilesStore().CurrentProfile.Path, "settings.xml"));
                if (!file.Exists)
                {
                    XElement root = new XElement("Settings", new XElement("Setting", new XAttribute("code", code), new XAttribute("value", value)));
                    root.Save(file.FullName);
                    ProfilesStore.GetProfilesStore().CurrentProfile.ProfileSettins[code] = value;
                    return true;
                }
                XElement doc = XElement.Load(file.FullName);
                // Each Setting element must carry a code attribute, otherwise the lookup throws
                // and the catch returns false; if the file holds duplicate codes, only the first
                // match is updated.
                IEnumerable<XElement> query = doc.Elements("Setting").Where(el => el.Attribute("code").Value == code);
                if (query.Count() > 0)
                {
                    XElement tempSetting = query.First();
                    XAttribute attr = tempSetting.Attribute("value");
                    attr.SetValue(value);
                }
                else
                {
                    doc.Add(new XElement("Setting", new XAttribute("code", code),
                                                         new XAttribute("value", value)));
                }
                doc.Save(file.FullName);

                // The dictionary changes only after the save succeeds, so a failed write leaves
                // memory untouched and returns false.
                Profile currentProfile = ProfilesStore.GetProfilesStore().CurrentProfile;
                if (currentProfile.ProfileSettins.ContainsKey(code))
                    currentProfile.ProfileSettins[code] = value;
                else
                    currentProfile.ProfileSettins.Add(code, value);
                return true;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in ProfileSettings.SaveSetting");
                return false;
            }
        }
    }
}
