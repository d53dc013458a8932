using System;
using System.IO;
using CommonModule.commonevents;
using PluginBase;
using Xunit;

namespace LorveZo.Tests.PluginBase
{
    // One class: the profiles store is one per process, and its tests run in turn.
    public class ProfilesStoreTests
    {
        static readonly ProfilesStore Store = OpenStore();

        // The store keeps its Firebird database (embedded, usersettings.fdb) and each profile's
        // settings.xml under ProfilesStoreSettings.SettingsPath; the tests give it a folder of their
        // own before it is first made. The Firebird client loads the embedded engine as "fbembed":
        // Debian's client library is placed under that name beside the tests by Tests.csproj.
        static ProfilesStore OpenStore()
        {
            string dir = Path.Combine(Path.GetTempPath(), "PluginBaseTests");
            if (Directory.Exists(dir))
                Directory.Delete(dir, true);
            Directory.CreateDirectory(dir);
            ProfilesStoreSettings.SettingsPath = dir;
            ProfilesStoreSettings.DbPath = Path.Combine(dir, "usersettings.fdb");
            return ProfilesStore.GetProfilesStore();
        }

        class GabinetModuleConfiguration : AssemblyConfiguration
        {
            public GabinetModuleConfiguration() { _moduleId = 5; }
        }

        [Fact]
        public void SavedProfileSettings_ReadBackAsWritten_AlsoAfterTheProfileIsLoadedAgain()
        {
            Assert.True(File.Exists(ProfilesStoreSettings.DbPath));
            Assert.Equal(ProfilesStoreSettings.DEFAULT_PROFILE_NAME, Store.CurrentProfile.Name);

            Assert.True(ProfileSettings.SaveSetting(ProfileSettings.MINI_MENU, true.ToString()));
            Assert.True(ProfileSettings.SaveSetting(ProfileSettings.COLOR_SCHEME, "2"));
            Assert.True(ProfileSettings.SaveSetting(ProfileSettings.MINI_MENU, false.ToString()));

            // Login reads the profile from the database and its settings from its settings.xml.
            Store.CurrentProfile.ProfileSettins.Clear();
            Assert.True(Store.Login(ProfilesStoreSettings.DEFAULT_PROFILE_NAME, ""));
            Assert.False(ProfileSettings.GetBool(ProfileSettings.MINI_MENU));
            Assert.Equal(2, ProfileSettings.GetInt(ProfileSettings.COLOR_SCHEME));
            Assert.Equal(int.MinValue, ProfileSettings.GetInt("noSuchSetting"));
        }

        [Fact]
        public void Profiles_AreRefusedAWrongPassword_AndKeepTheirOwnSettings()
        {
            Assert.True(Store.AddProfile("lekarz", "tajne"));
            Assert.False(Store.AddProfile("lekarz", "inne"));

            Assert.False(Store.Login("lekarz", "zle"));
            Assert.Equal(ProfilesStoreSettings.DEFAULT_PROFILE_NAME, Store.CurrentProfile.Name);

            Assert.True(Store.Login("lekarz", "tajne"));
            Assert.Equal("lekarz", Store.CurrentProfile.Name);
            Assert.True(ProfileSettings.SaveSetting(ProfileSettings.START_SPEC, "7"));
            // The profile's first setting makes its settings.xml and is read at once.
            Assert.Equal(7, ProfileSettings.GetInt(ProfileSettings.START_SPEC));

            Assert.True(Store.Login(ProfilesStoreSettings.DEFAULT_PROFILE_NAME, ""));
            Assert.Equal(string.Empty, ProfileSettings.GetString(ProfileSettings.START_SPEC));
            Assert.True(Store.Login("lekarz", "tajne"));
            Assert.Equal(7, ProfileSettings.GetInt(ProfileSettings.START_SPEC));
            Assert.True(Store.Login(ProfilesStoreSettings.DEFAULT_PROFILE_NAME, ""));
        }

        [Fact]
        public void AModuleWithoutALicenceOfItsOwn_GetsNoLicences()
        {
            var gabinet = new GabinetModuleConfiguration();
            Assert.Empty(gabinet.GetModuleLicences());

            // A licence of the meds module (2) is stored, and read back from the database.
            var meds = new Licence(0, "", "2030-01-01", 2, "1234-5678", 77, 5, 0, null);
            Assert.True(Store.AddLicence(meds));
            Store.LoadLicences();
            Licence stored = Assert.Single(Store.Licences);
            Assert.Equal(77, stored.LicenceId);
            Assert.Equal(5, stored.ServerModuleId);

            Assert.Empty(gabinet.GetModuleLicences());
        }
    }

    public class EventDispatcherTests
    {
        [Fact]
        public void FocusLeave_IsDroppedWhileBlocked_AndDeliveredAfterwards()
        {
            int leaves = 0;
            EventDispatcher.SubscribeForFocusLeaveEvent((s, a) => leaves++);
            try
            {
                EventDispatcher.BlockFocusLeaveEvent();
                EventDispatcher.FireHtmlRichBoxFocusLeave(this, new HtmlRichBoxFocusLeaveArgs());
                Assert.Equal(0, leaves);

                EventDispatcher.UnblockFocusLeaveEvent();
                EventDispatcher.FireHtmlRichBoxFocusLeave(this, new HtmlRichBoxFocusLeaveArgs());
                Assert.Equal(1, leaves);
            }
            finally
            {
                EventDispatcher.UnblockFocusLeaveEvent();
                EventDispatcher.ClearHtmlRichTextBoxEvents();
            }
        }
    }
}
