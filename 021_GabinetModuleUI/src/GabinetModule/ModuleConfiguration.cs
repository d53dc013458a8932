/*
 * Registers the Gabinet module with the host and controls its startup, login, database-version
 * check and teardown. The host calls GetMainModule, which builds the main window only once and
 * caches it in mainModule. Before building, it picks a login path by whether a stored profile
 * already points at a Gabinet server. CanLogIn and IsUpdateCorrect compare the database's versions
 * with the versions this build expects and may back up and upgrade the database. DestroyModule
 * clears shared session data and releases the cached window, so the next GetMainModule call starts
 * over.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;
using renneMex.Controls.Dialogs;
using renneMex.Icons;
using renneMex.Resources.Properties;
using ErrorLogger;
using GabinetDAO;
using GabinetDAO.Common;
using GabinetDAO.DataManagers;
using GabinetModule.Managers;
using GabinetModule.UI.Dialogs.Login;
using GabinetModule.UI.Dialogs.TaskDialogs;
using SelteTix;
using PluginBase;
using PluginBase.commonevents;

namespace GabinetModule
{
    /// <summary>
    /// Klasa z informacjami o module Gabinet
    /// </summary>
    public class ModuleConfiguration : AssemblyConfiguration
    {
        #region private fields

        /// <summary>
        /// Cached main window: null until the first successful build, and reset to null by
        /// DestroyModule.
        /// </summary>
        private NewGabinetMainModule mainModule;

        #endregion private fields

        #region constructor

        /// <summary>
        /// Fills the base-class description fields that the host reads; _orderNr and _moduleId are
        /// both set to 5.
        /// </summary>
        public ModuleConfiguration()
        {
            _assemblyName = "Gabinet";
            _isBookModule = false;
            _largeIcon = MPIcons.gabinet32;
            _smallIcon = Resources.Stethoscope16;
            _extraLargeIcon = MPIcons.gabinet32;
            _description = "Program  do kompleksowej obsługi\n gabinetu lekarskiego lub przychodni";
            _orderNr = 5;
            _moduleId = 5;
        }

        #endregion constructor

        #region public methods
        /// <summary>
        /// Asks whether to update the Gabinet data now and returns true only when the user picks
        /// the update button, which the dialog reports as DialogResult.Yes.
        /// </summary>
        public static bool ShowReguiredUpdateMessage(string login, string password, string server)
        {
            var title = "Aktualizacja danych";
            var titleLabel =
                "Czy chcesz zaktualizować dane Gabinetu?";


            using (var dlg = new MpTwoTasksDialog())
            {
                dlg.DialogTitle = title;
                dlg.TitleLabel = titleLabel;
                dlg.TwoButtons = true;
                dlg.DescLabel =
                    "Aby poprawnie pracować w programie wymagana jest aktualizacja danych\nGabinetu. Przejdź do aktualizacji, zaloguj się do Gabinetu i zaktualizuj dane.";
                dlg.SaveBtn.Text = "Przejdź do aktualizacji";
                dlg.SaveBtn.Values.ExtraText = "Najnowsze dane Gabinetu zostaną pobrane z serwera";
                dlg.DontSaveBtn.Text = "Anuluj";
                dlg.DontSaveBtn.Values.ExtraText =
                    "Dane nie zostaną teraz zaktualizowane - mogą wystąpić problemy z\n poprawnym wyświetlaniem danych";

                var dialogResult = dlg.ShowDialog();
                if (dialogResult == DialogResult.Yes)
                {
                    // StartActualisation is invoked only when a handler is attached, but true is
                    // returned either way once the user has chosen to update.
                    if (StartActualisation != null)
                    {
                        StartActualisation(login, password, server);
                    }
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns the cached window on later calls; only the first call, or the first call after
        /// DestroyModule, goes through login and builds the window. It returns null when the user
        /// cancels any dialog or when an exception is caught.
        /// </summary>
        public override BookMainPanel GetMainModule()
        {
            try
            {
                if (mainModule == null)
                {
                    StatsLoggerManager.AddOperationItem("GABST", true);
                    NfzeWUS.EWusManager.VERSION = VersionText;
                    bool gabinetInfoInLogFile = getServerInfo();

                    // The first-login path runs when the profiles store has no Gabinet
                    // configuration or when no profile URL starts with the gab:\\ prefix.
                    // Otherwise only the ordinary login dialog is shown.
                    if (ProfilesStore.GetProfilesStore().HasGabonetConfig == false || !gabinetInfoInLogFile)
                    {
                        int dbVersion;
                        int dbMedVersion;
                        bool isAdmin;
                        bool firstUse;
                        bool isDbOnTheServerSide;
                        // Probes the local backup SQL instance with fixed sa credentials; the out
                        // values give the database's versions and whether this is its first use.
                        if (DatabaseUsersManager.CheckConnectionNoContext("sa", "SA_PASSWORD_PLACEHOLDER", SQLBackup.SQL_BACKUP_INSTANCE,
                                                                          out dbVersion, out dbMedVersion, out isAdmin,
                                                                          out firstUse, false, out isDbOnTheServerSide))
                        {

                            if (TaskDialogManager.ShowFirstLoginDialog() == DialogResult.Yes)
                            {
                                // Brings the schema up to the expected Gabinet and medicines
                                // versions before any login is attempted.
                                if (dbVersion != CommonGabinetSettings.DB_GABINET_VERSION ||
                                    dbMedVersion != CommonGabinetSettings.DB_LEKI_VERSION)
                                {
                                    // The wait-cursor calls bracket the update so that a busy
                                    // cursor shows while it runs.
                                    WaitCursorsManager.RaiseAddTask();
                                    DatabaseUsersManager.UpdateDB("sa", "SA_PASSWORD_PLACEHOLDER", SQLBackup.SQL_BACKUP_INSTANCE, dbVersion,
                                                                  dbMedVersion);
                                    WaitCursorsManager.RaiseFinishedTask();
                                }



                                if (firstUse)
                                {
                                    // Its result is not checked, so the staff-password step
                                    // follows whether or not the user chose to update.
                                    ShowReguiredUpdateMessage("sa", "SA_PASSWORD_PLACEHOLDER", SQLBackup.SQL_BACKUP_INSTANCE);
                                }

                                var staffPassword = new ChangeStaffPassword();
                                if (staffPassword.ShowFirstLoginDialog() == DialogResult.OK)
                                {
                                    // The login dialog is opened with the credentials just entered
                                    // in the staff-password dialog.
                                    using (NewLogin login = new NewLogin(staffPassword.Login, staffPassword.Password, staffPassword.Server))
                                    {
                                        if (login.ShowDialog() != DialogResult.OK)
                                        {
                                            return null;
                                        }
                                    }
                                }
                                else
                                {
                                    return null;
                                }
                            }
                            else
                            {
                                return null;
                            }
                        }
                        else
                        {
                            // When the probe fails, Yes starts the diagnostic tool and gives up on
                            // loading, No falls back to the ordinary login, and any other answer
                            // gives up.
                            DialogResult result = TaskDialogManager.ShowFirstLoginErrorDialog();

                            if (result == DialogResult.Yes)
                            {
                                try
                                {
                                    // gabinetstarter.exe is looked for in the directory of the
                                    // running executable.
                                    System.Diagnostics.Process.Start(Path.Combine(new FileInfo(Application.ExecutablePath).DirectoryName,
                                                                                  "gabinetstarter.exe"));
                                }
                                catch (Exception ex)
                                {
                                    SelteTix.SelteTix.LogError(ex, "Error in MpErrorDialog.diagnoseSqlButton_Click()");
                                    MpMessageBox.ShowError("Błąd podczas uruchamiania narzędzia diagnozującego");
                                }

                                return null;
                            }
                            else if (result == DialogResult.No)
                            {
                                using (NewLogin login = new NewLogin())
                                {
                                    if (login.ShowDialog() != DialogResult.OK)
                                    {
                                        return null;
                                    }
                                }
                            }
                            else
                            {
                                return null;
                            }
                        }
                    }
                    else
                    {
                        using (NewLogin login = new NewLogin())
                        {
                            if (login.ShowDialog() != DialogResult.OK)
                            {
                                return null;
                            }
                        }
                    }
                    // Application.DoEvents processes pending window messages before the main
                    // window is built.
                    Application.DoEvents();
                    // After a successful build, the module is marked loaded and the window's
                    // panel, title and visibility are set up in that order.
                    if (createMainModule())
                    {
                        _isLoaded = true;

                        mainModule.GetMainPanel();
                        mainModule.SetTitle();
                        mainModule.Show();
                    }
                }
                // Runs on every call that gets past the build step, including calls that return
                // the cached window.
                EventDispatcher.RaiseSearchPatientsFocus();
                return mainModule;
            }
            catch (Exception ex)
            {
                MpMessageBox.Show("Błąd podczas uruchamiania modułu Gabinet");
                SelteTix.SelteTix.LogError(ex, "Exception in Gabonet.ModuleConfiguration.GetmainPanel()");
                // Teardown resets the shared state and any partly built window, so a later call
                // can try again from the start.
                DestroyModule();
            }

            return null;
        }

        /// <summary>
        /// Returns true as soon as any URL of any available profile begins with gab:\\ (the C#
        /// literal escapes each backslash). Errors are logged and rethrown, and GetMainModule's
        /// catch then handles them.
        /// </summary>
        private bool getServerInfo()
        {
            try
            {
                var profiles = ProfilesStore.GetProfilesStore();

                foreach (var profile in profiles.GetAvailableProfiles())
                {
                    foreach (string url in profile.LoginInfos.Urls)
                    {
                        if (url.StartsWith("gab:\\\\"))
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Exception in Gabinet.ModuleConfiguration.getServerInfo()");
                throw;
            }
        }
        ///<summary>
        ///Zamyka moduł
        ///</summary>
        public override void DestroyModule()
        {
            // A close request for the medicines assembly is sent first, then the shared Gabinet
            // data, session flag and context are cleared.
            EventDispatcher.FireCloseModuleRequestEvent(this, new ShowModuleRequestArgs(AssemblySettings.MedsAssembly));
            GabinetCurrent.ClearCommonData();
            GabinetCurrent.ClearInstituteDataCompletly();
            CommonSessionSettings.StartsWithSql = false;
            ContextManager.Destroy();

            if (mainModule != null)
            {
                EventDispatcher.ClearHtmlRichTextBoxEvents();
                DataManager.ClearCachedData();
                // DisableClosedEvent is set before Close, so the window's closed handling sees the
                // flag while the module is being shut down here.
                mainModule.DisableClosedEvent = true;
                mainModule.Close();

                if (mainModule != null)
                {
                    mainModule.DisposeMainPanel();
                    mainModule.UnSubscribeEvents();
                    mainModule.Dispose();
                }
                // Clearing the field is what makes the next GetMainModule call build a new window.
                mainModule = null;
            }
            _isLoaded = false;
        }

        ///<summary>
        ///Tworzy moduł
        ///</summary>
        private bool createMainModule()
        {
            // Creates the window, runs CheckInitialData with an empty argument and then subscribes
            // its events. The method returns true once these steps complete without throwing.
            mainModule = new NewGabinetMainModule();

            mainModule.CheckInitialData("");
            mainModule.SubscribeEvents();
            return mainModule != null;
        }

        /// <summary>
        /// Zwraca szablon konfiguracji
        /// </summary>
        /// <returns></returns>
        public override XElement GetTemplateSchema()
        {
            try
            {
                // Reads GabinetSettingsTemplate.xml from the executable's directory. Any failure,
                // such as a missing or malformed file, gives null instead of an exception.
                return XElement.Load(Path.Combine(new FileInfo(Application.ExecutablePath).DirectoryName, "GabinetSettingsTemplate.xml"));
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Fails at once when the connection check fails. Otherwise the version rules in
        /// IsUpdateCorrect decide, and they may upgrade the database.
        /// </summary>
        public override bool CanLogIn(string login, string pass, string server)
        {
            int dbVersion;
            int dbMedVersion;
            bool isAdmin;
            bool firstUse;
            bool isDbOnTheServerSide;
            if (!DatabaseUsersManager.CheckConnectionNoContext(login, pass, server, out dbVersion, out dbMedVersion,
                                                               out isAdmin, out firstUse, true, out isDbOnTheServerSide))
            {
                return false;
            }
            return IsUpdateCorrect(login, pass, server, dbVersion, dbMedVersion, isAdmin, firstUse);
        }

        /// <summary>
        /// Returns true straight away when both the Gabinet and medicines versions match. Otherwise
        /// it rejects a database that is newer than this build and rejects non-admin users. For an
        /// admin, it upgrades the database, first offering a backup unless this is the first use.
        /// </summary>
        public static bool IsUpdateCorrect(string login, string password, string server, int dbVersion,
                                              int dbMedVersion, bool isAdmin, bool firstUse)
        {
            if (dbVersion != CommonGabinetSettings.DB_GABINET_VERSION ||
                dbMedVersion != CommonGabinetSettings.DB_LEKI_VERSION)
            {
                // A database ahead of the build on either version is refused, even if the other
                // version is behind.
                if (dbVersion > CommonGabinetSettings.DB_GABINET_VERSION ||
                    dbMedVersion > CommonGabinetSettings.DB_LEKI_VERSION)
                {
                    MpMessageBox.Show(
                        "Posiadasz starszą wersję modułu gabinet niz server bazy danych. Zaktualizuj moduł gabinet, aby połączyć się z serwerem");
                    return false;
                }


                if (!isAdmin)
                {
                    MpMessageBox.Show(
                        "Posiadasz nowszą wersję modułu gabinet niz server bazy danych. Poproś administratora o aktualizację serwera bazy danych, aby móc połączyć się z serwerem. ");
                    return false;
                }
                // Example: with the database one Gabinet version behind and an admin user, a
                // first-use database skips this dialog and goes straight to UpdateDB. An older
                // database asks first, and No still upgrades, only without a backup.
                if (!firstUse)
                {
                    DialogResult result = MpTaskDialogsManager.ShowUpdateDB();
                    switch (result)
                    {
                        case DialogResult.No:
                            break;
                        case DialogResult.Cancel:
                            MpMessageBox.Show("Zalogowanie się do modułu Gabinet jest niemożliwe");
                            return false;
                        case DialogResult.Yes:
                            // A failed backup stops the login before any schema change is made.
                            if (!SQLBackup.backupDB(login, password, server, true))
                            {
                                return false;
                            }
                            break;
                        default:
                            return false;
                    }
                }

                // The login is accepted only if the upgrade succeeds; a failure shows a retry
                // message and returns false.
                if (DatabaseUsersManager.UpdateDB(login, password, server, dbVersion, dbMedVersion))
                {
                    return true;
                }
                MpMessageBox.Show(
                    "Nie udało się aktualizować bazy danych. Spróbuj ponownie, aby móc połączyć się z bazą danych.");
                return false;
            }
            return true;
        }

        #endregion public methods
    }
}
