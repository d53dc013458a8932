/*
 * Runs the login dialog for the Gabinet database. The user enters login, password and server, or
 * they come from settings, the stored profile or the constructor; canLogIn checks them and
 * prepares the connection, and a BackgroundWorker then initialises session data while the progress
 * page shows each step. When the worker finishes, RunWorkerCompleted reads the InitValue that
 * initLogin left in _initValue and either closes the dialog, runs the first-use wizard, or
 * switches the navigator to a page for picking a cell, an institute, or an institute plus cell. OK
 * and the Enter key both go through Login_In: while _loginResult is null it checks the
 * credentials, and once it is set it completes the login from the selection page. The successful
 * paths end in a loadData overload that stores settings and session data, after which DialogResult
 * is set to OK.
 */
using System;
using System.Windows.Forms;
using GabinetModule.Managers;
using GabinetModule.UI.Dialogs.NFZ;
using GabinetModule.UI.Dialogs.Structure;
using GabinetModule.UI.Dialogs.TaskDialogs;
using GabinetDAO;
using GabinetDAO.Common;
using GabinetDAO.DataManagers;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.DataManagers.Nfz;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetDAO.DataManagers.UnitDataManagers;
using GabinetDAO.UnitDataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Staff;
using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;
using NfzMessages;
using PluginBase;
using CommonModule;
using renneMex.Resources.Properties;
using PluginBase.commonevents;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using Nfz;
using GabinetDAO.UIObjects.UnitData;
using ComponentFactory.Krypton.Toolkit;
using SelteTix;

namespace GabinetModule.UI.Dialogs.Login
{
    public partial class NewLogin : renneMex.Controls.Dialogs.OsDependantForm
    {
        #region --Pola--

        bool _isLoading;
        /// <summary>
        /// Result of initLogin, written on the worker thread in DoWork and read on the UI thread in
        /// RunWorkerCompleted after the worker has finished.
        /// </summary>
        InitValue _initValue;
        /// <summary>
        /// Set only by the constructor that receives credentials; NewLogin_Load then saves them as
        /// the defaults and tries to log in straight away instead of filling the boxes from
        /// settings.
        /// </summary>
        bool _firstAutoLogin;
        /// <summary>
        /// Null until canLogIn gets a result from the database. Login_In uses it being set to tell
        /// a fresh credential check from completing a login on a selection page, and canLogIn sets
        /// it back to null on most of its failure paths.
        /// </summary>
        LoginResult _loginResult;
        /// <summary>
        /// Time of the last accepted key press in the login or password box, used by
        /// loginBox_KeyDown to drop presses that come within 200 ms of it.
        /// </summary>
        private DateTime _lastClicked = DateTime.Now;

        #region --Enum initValue--

        /// <summary>
        /// Outcome of initLogin, loadForExistingLogin and initWizard, which RunWorkerCompleted
        /// turns into an action: OK loads data and closes, ERROR and CANCEL close with Cancel,
        /// WIZARD runs initWizard, and CELLS, INSTITUTES and INST_CELL open the matching selection
        /// page.
        /// </summary>
        internal enum InitValue
        {
            ERROR = 0,
            WIZARD = 1,
            OK = 2,
            CELLS = 3,
            CANCEL = 4,
            INSTITUTES = 5,
            /// <summary>
            /// Leads to page five, where an institute is chosen in the combo box and then one of
            /// the user's cells in it.
            /// </summary>
            INST_CELL = 6
        }

        #endregion

        #endregion

        #region --Zdarzenia--

        #region Konstruktory

        /// <summary>
        /// The designer leaves the navigator on page index 4, the institute-and-cell page, so the
        /// constructor moves it back to the credential page.
        /// </summary>
        public NewLogin()
        {
            InitializeComponent();
            kryptonNavigator1.SelectedPage = kryptonPage1;

        }

        /// <summary>
        /// Fills the credential boxes from the caller and sets _firstAutoLogin so that
        /// NewLogin_Load attempts the login without waiting for the user.
        /// </summary>
        public NewLogin(string login, string password, string server)
        {
            InitializeComponent();
            kryptonNavigator1.SelectedPage = kryptonPage1;
            loginBox.Text = login;
            passwordBox.Text = password;
            // serverBox is assigned last; its TextChanged handler can replace the login and
            // password with ones stored for that server in the current profile.
            serverBox.Text = server;
            _firstAutoLogin = true;


        }

        #endregion

        /// <summary>
        /// Prompts for a database backup when more days have passed since the last one than the
        /// configured interval allows; only a Yes answer starts SQLBackup.backupDB with the current
        /// credentials, every other answer leaves things as they are.
        /// </summary>
        private void CheckBackups()
        {
            if (_loginResult.BackupDays == 0)
            {
                // A zero interval is treated as seven days.
                _loginResult.BackupDays = 7;
            }

            if (_loginResult.LastBackup == null)
            {
                // With no recorded backup the last one is taken as three months ago, so a
                // never-backed-up database gives a delta of roughly 90 days, which exceeds the
                // seven-day default and triggers the prompt.
                _loginResult.LastBackup = DateTime.Now.AddMonths(-3);
            }

            // Measured from today's midnight and only the whole-day part is compared; with the
            // default interval of 7 the prompt appears once Days reaches 8.
            var delta = DateTime.Today.Subtract(_loginResult.LastBackup.Value);


            if (delta.Days > _loginResult.BackupDays)
            {
                var resCode = TaskDialogManager.ShowBackupDialog(delta.Days);

                switch (resCode)
                {

                    case DialogResult.Yes:
                        SQLBackup.backupDB(loginBox.Text, passwordBox.Text, serverBox.Text, false);
                        break;
                    case DialogResult.None:
                        break;
                    case DialogResult.OK:
                        break;
                    case DialogResult.Cancel:
                        break;
                    case DialogResult.Abort:
                        break;
                    case DialogResult.Retry:
                        break;
                    case DialogResult.Ignore:
                        break;
                    case DialogResult.No:
                        break;
                    default:
                        return;
                }
            }
        }

        /// <summary>
        /// Runs after a successful credential check. If the password is older than
        /// CommonGabinetSettings.DaysBeetwenPassChanges days it offers ChangePassword, and for
        /// staff groups "4" and "5" it opens the send-password dialog when no SendPassword value is
        /// recorded.
        /// </summary>
        private void enforcePasswordPolicy()
        {
            if (_loginResult.LastPasswordChange != null)
            {
                // Whole days since the last password change; a null LastPasswordChange skips the
                // age check entirely.
                var delta = (int)(DateTime.Now - _loginResult.LastPasswordChange.Value).Days;

                if (delta > CommonGabinetSettings.DaysBeetwenPassChanges)
                {
                    var resultCode = TaskDialogManager.ShowChangePasswordDialog(delta);

                    if (resultCode == DialogResult.Yes)
                    {
                        CommonSessionSettings.Server = serverBox.Text;
                        var changePasswdDlg = new ChangePassword();
                        if (changePasswdDlg.ShowEditDialog(_loginResult.UserId) == DialogResult.OK)
                        {
                            // After a successful change the password box takes the new password,
                            // the login data is re-read with it and the connection context is
                            // rebuilt, so loadData later decrypts the stored key with the new
                            // password.
                            passwordBox.Text = changePasswdDlg.NewPassword;
                            ReadInitDataFromDB();
                            createContext(loginBox.Text, passwordBox.Text, serverBox.Text);
                        }
                    }
                }
            }

            if (_loginResult.StaffGroup == "4" || _loginResult.StaffGroup == "5")
            {
                if (_loginResult.SendPassword == null)
                {
                    PasswordRecovery.ShowSendPasswordDialog(_loginResult.UserId);
                }
            }
        }

        #region --Główne--

        /// <summary>
        /// Shared handler for OK and Enter. Validation and the credential check run while
        /// _loginResult is null; once a result is held, the chosen cell or institute on the
        /// selection page is applied instead. Any exception is logged and shown to the user.
        /// </summary>
        private void Login_In()
        {
            _isLoading = true;
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (_loginResult != null)
                {
                    if (!tryLogInFromStructure())
                        return;
                }
                else
                    tryLogIn();



            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                SelteTix.SelteTix.LogError(ex, "Error in Login.Login_OnOKButtonClicked");

                // For local instance names such as MYPC\gabinet on a machine named MYPC, in any
                // letter case, the SQL error box is used; any other server gets the general error
                // box.
                if (serverBox.Text.ToLower() == "localhost\\gabinet" || serverBox.Text.ToLower() == string.Format("{0}\\gabinet", Environment.MachineName.ToLower()))
                    MpMessageBox.ShowSqlError("Błąd podczas logowania do Gabinetu", "Nie powiodło się logowanie do wybranej bazy Gabinetu.\nSpróbuj ponownie.", ex, true);
                else
                {
                    MpMessageBox.ShowError("Błąd podczas logowania do Gabinetu", "Nie powiodło się logowanie do wybranej bazy Gabinetu.\nSpróbuj ponownie.", ex, true);
                }

            }
            finally
            {
                _isLoading = false;
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

        #region Odblokować

        /// <summary>
        /// Looks up the profile entry keyed by "gab:\\" plus the server text, so server
        /// localhost\gabinet gives key gab:\\localhost\gabinet, and copies its login and password
        /// into the boxes when present. When the profile has no LoginInfos it returns before the
        /// reset button's visibility is updated.
        /// </summary>
        private void serverBox_TextChanged(object sender, EventArgs e)
        {

            var profilesStore = ProfilesStore.GetProfilesStore();
            var profile = profilesStore.CurrentProfile;

            if (profile.LoginInfos == null)
                return;

            var reg = "gab:\\\\" + serverBox.Text;
            if (profile.LoginInfos.Contains(reg))
            {
                loginBox.Text = profile.LoginInfos[reg].login;
                passwordBox.Text = profile.LoginInfos[reg].password;
            }
            
            // The password-reset button is shown only for the local instance names accepted by
            // IsLocalDB.
            clearDbButton.Visible = IsLocalDB;

        }

        /// <summary>
        /// Each change of institute reloads its cells. The combo box shares instituteBindingSource
        /// with the institute grid, so its items are whatever list was last bound there.
        /// </summary>
        private void defaultComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            loadCellsForInstitute();
        }

        /// <summary>
        /// Double-click on the page-five cell grid: needs an institute chosen, the cell list
        /// visible and a current row, then applies that cell through loadData(StaffCell) and closes
        /// with OK.
        /// </summary>
        private void kryptonDataGridView1_DoubleClick(object sender, EventArgs e)
        {
            if (defaultComboBox1.SelectedItem == null)
            {
                MpMessageBox.Show("Wybierz świadczeniodawcę");
                return;
            }


            // A hidden cell list means the institute has no cells for this user; that case is
            // completed through tryLogInFromStructure, which logs in to the institute itself.
            if (!cellsGroup.Visible)
                return;

            if (kryptonDataGridView1.CurrentRow == null)
            {
                MpMessageBox.Show("Wybierz komórkę");
                return;
            }

            if (!loadData((StaffCell)kryptonDataGridView1.CurrentRow.DataBoundItem))
            {
                MpMessageBox.ShowError("Błąd podczas ładowania danych");
                return;
            }

            DialogResult = DialogResult.OK;
            Close();
        }



        private void clearDbButton_Click(object sender, EventArgs e)
        {
            PasswordRecovery.ShowRestorePasswordDialog();
        }

        /// <summary>
        /// The chosen server goes into serverBox, which fires serverBox_TextChanged and can fill
        /// the credentials stored for it.
        /// </summary>
        private void chooseServerBtn_Click(object sender, EventArgs e)
        {
            var searchInstanceForm = new SearchInstances();
            if (searchInstanceForm.ShowDialog("eMPendium - szukanie serwera",
                                              "eMPendium - szukanie serwera",
                                              "Po wybraniu naciśnij przycisk \"Wybierz\" aby wybrać serwer",
                                              "Wybierz",
                                              Resources.PC_Workstation_Search) == DialogResult.OK)
            {
                serverBox.Text = searchInstanceForm.SelectedServer;
            }
        }

        /// <summary>
        /// Double-click on the page-three cell grid applies the selected row's StaffCell and closes
        /// with OK; exceptions are logged and shown as a data-loading error.
        /// </summary>
        private void cellsDataGridView_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (cellsDataGridView.CurrentRow == null)
                    return;

                Cursor.Current = Cursors.WaitCursor;


                if (!loadData((StaffCell)cellsDataGridView.CurrentRow.DataBoundItem))
                {
                    MpMessageBox.ShowError("Błąd podczas ładowania danych");
                    return;
                }


                DialogResult = DialogResult.OK;
                Close();


            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MpMessageBox.ShowError("Błąd podczas ładowania danych");
                SelteTix.SelteTix.LogError(ex, "Error in Login.cellsDataGridView_DoubleClick()");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }



        /// <summary>
        /// Enter in the login or password box starts Login_In. Any key pressed within 200 ms of the
        /// last accepted one is ignored, Enter included, and only accepted keys move the reference
        /// time; for example, a key at 0 ms is accepted, Enter at 150 ms is dropped, Enter at 250
        /// ms logs in.
        /// </summary>
        private void loginBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (DateTime.Now.Subtract(_lastClicked).TotalMilliseconds < 200)
                return;

            _lastClicked = DateTime.Now;

            if (e.KeyCode == Keys.Return)
            {
                Login_In();
            }
        }

        /// <summary>
        /// With a login already filled from settings, a profile or the constructor, focus goes to
        /// the password box.
        /// </summary>
        private void Login_Shown(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(loginBox.Text))
            {
                passwordBox.Focus();
            }
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            Login_In();
        }

        /// <summary>
        /// Requests cancellation of a running worker, which DoWork only notices between steps, and
        /// closes with Cancel; closing then detaches RunWorkerCompleted in NewLogin_FormClosing.
        /// </summary>
        private void cancelBtn_Click(object sender, EventArgs e)
        {
            if (backgroundWorker1.IsBusy)
                backgroundWorker1.CancelAsync();
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Creates the WPF application object when the process has none; constructing it makes it
        /// Application.Current, so the check keeps a second instance from being created, which WPF
        /// does not allow in one AppDomain.
        /// </summary>
        void EnsurePrescriptionResources()
        {
            if (System.Windows.Application.Current == null)
            {
                GabinetPrints.App app = new GabinetPrints.App();
            }
        }

        /// <summary>
        /// Runs on the worker thread. UI updates are posted with BeginInvoke, initLogin's result is
        /// left in _initValue for RunWorkerCompleted, and each entry from
        /// DataManager.GetCacheInfoDictionary is invoked in turn, with a cancellation check before
        /// each one.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
           
            

            // Posted so the WPF application object is created on the UI thread rather than on the
            // worker thread.
            BeginInvoke(new Action(() => EnsurePrescriptionResources()));

            var methodsToInvoke = DataManager.GetCacheInfoDictionary();
            // The progress scale is the cache entry count plus 7, times ten; with 5 entries the
            // maximum is 120, initialisation shows 30 and then 70, and the entries step up by 10
            // from there.
            BeginInvoke(new MethodInvoker(() => updateProgressMaxValue(methodsToInvoke.Count + 7)));

            BeginInvoke(new MethodInvoker(() => updateInfo("inicjalizacja", 3)));

            // initLogin marshals loadForExistingLogin to the UI thread with Invoke, so this call
            // can block until dialogs shown there are closed.
            _initValue = initLogin();

            if (_initValue == InitValue.ERROR)
            {
                // On ERROR the shared session data is cleared here and RunWorkerCompleted reports
                // the error.
                GabinetCurrent.ClearCommonData();
                return;
            }
            // A cancel requested during initLogin stops before any cache entry runs; e.Cancel
            // makes RunWorkerCompleted see Cancelled.
            if (backgroundWorker1.CancellationPending)
            {
                e.Cancel = true;
                GabinetCurrent.ClearCommonData();
                return;
            }
           
            BeginInvoke(new MethodInvoker(() => updateInfo("inicjalizacja", 7)));

            // Starts at 7 to continue after the initialisation steps on the progress scale.
            int i = 7;

            foreach (var valuePair in methodsToInvoke)
            {
                if (backgroundWorker1.CancellationPending)
                {
                    e.Cancel = true;
                    GabinetCurrent.ClearCommonData();
                    return;
                }
                BeginInvoke(new MethodInvoker(() => updateInfo(valuePair.Key, i)));
                valuePair.Value.Invoke();
                i++;
            }
        }

        /// <summary>
        /// Runs on the UI thread and dispatches on _initValue. CELLS, INSTITUTES and INST_CELL
        /// leave the dialog open on a selection page; WIZARD runs initWizard and dispatches on its
        /// result the same way; OK falls through to closing the medicines module, loadData() and
        /// DialogResult.OK.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Cancellation is only requested from cancelBtn_Click and NewLogin_FormClosing, both
            // of which close the form, so nothing more is done here.
            if (e.Cancelled)
            {
                return;
            }

            if (_initValue == InitValue.ERROR)
            {
                MpMessageBox.ShowError("Błąd podczas uruchamiania gabinetu.");
                DialogResult = DialogResult.Cancel;
                Close();
                GabinetCurrent.ClearCommonData();
                return;
            }

            if (_initValue == InitValue.CANCEL)
            {
                DialogResult = DialogResult.Cancel;
                Close();
                GabinetCurrent.ClearCommonData();
                return;
            }

            if (_initValue == InitValue.CELLS)
            {
                showCells();
                return;
            }

            if (_initValue == InitValue.INSTITUTES)
            {
                showInstitutes();
                return;
            }

            if (_initValue == InitValue.INST_CELL)
            {
                showInstitutesCells();
                return;
            }

            if (_initValue == InitValue.WIZARD)
            {
                // initWizard runs on the UI thread here, so its dialogs are shown over this form.
                var result = initWizard();

                if (result == InitValue.ERROR)
                {
                    MpMessageBox.ShowError("Błąd podczas uruchamiania gabinetu.");
                    DialogResult = DialogResult.Cancel;
                    Close();
                    return;
                }

                if (result == InitValue.CANCEL)
                {
                    DialogResult = DialogResult.Cancel;
                    Close();
                    return;
                }

                if (result == InitValue.CELLS)
                {
                    showCells();
                    return;
                }
                if (result == InitValue.INSTITUTES)
                {
                    showInstitutes();
                    return;
                }
                if (result == InitValue.INST_CELL)
                {
                    showInstitutesCells();
                    return;
                }
            }

            EventDispatcher.FireCloseModuleRequestEvent(this, new ShowModuleRequestArgs(AssemblySettings.MedsAssembly));
            // When loadForExistingLogin already applied a single cell or institute, this repeats
            // the common part of the load: crypt key, saved settings and session password.
            if (!loadData())
            {
                MpMessageBox.ShowError("Błąd podczas ładowania danych");
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Two start-up modes chosen by _firstAutoLogin. Normally the last login and server come
        /// from GabinetSettings and loadStoredPassword may fill or auto-submit stored credentials;
        /// with credentials from the constructor they are saved as defaults and checked at once,
        /// and on success the progress page is shown and the worker started. Any exception just
        /// puts focus on the login box.
        /// </summary>
        private void NewLogin_Load(object sender, EventArgs e)
        {


            try
            {
                if (!_firstAutoLogin)
                {
                    loginBox.Text = GabinetSettings.Default.Login;
                    // Setting the server fires serverBox_TextChanged, which can fill the login and
                    // password stored for it.
                    serverBox.Text = GabinetSettings.Default.Server;
                    passwordBox.Focus();
                    passwordBox.SelectionLength = 0;

                    var profilesStore = ProfilesStore.GetProfilesStore();
                    var profile = profilesStore.CurrentProfile;

                    if (profile.LoginInfos == null)
                        return;

                    loadStoredPassword(profile);
                }
                else
                {
                    GabinetSettings.Default.Login = loginBox.Text;
                    GabinetSettings.Default.Server = serverBox.Text;
                    GabinetSettings.Default.Save();

                    loginBox.Text = GabinetSettings.Default.Login;
                    serverBox.Text = GabinetSettings.Default.Server;


                    passwordBox.Focus();
                    passwordBox.SelectionLength = 0;

                    if (canLogIn(loginBox.Text, passwordBox.Text, serverBox.Text))
                    {
                        // Only the login is written to the profile for this server here; saveLogin
                        // always stores an empty password.
                        saveLogin();

                        addInfLabel.Text = "Login i hasło poprawne. Proszę czekać..";

                        // The bottom panel's height is removed while the worker runs; showCells,
                        // showInstitutes and showInstitutesCells add it back when a selection page
                        // appears.
                        Height -= bottomPanel.Height;
                        bottomPanel.Visible = false;

                        kryptonNavigator1.SelectedPage = kryptonPage2;

                        backgroundWorker1.RunWorkerAsync();
                    }
                }
            }
            catch (Exception)
            {
                loginBox.Focus();
            }
        }

        /// <summary>
        /// Cancels a running worker and detaches the form's event handlers, including
        /// RunWorkerCompleted, so a worker that finishes after closing does not act on the form.
        /// </summary>
        private void NewLogin_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (backgroundWorker1 != null && backgroundWorker1.IsBusy)
                backgroundWorker1.CancelAsync();

            //Odczepienie wydarzeń
            FormClosing -= NewLogin_FormClosing;
            instituteDataGridView.DoubleClick -= instituteDataGridView_DoubleClick;
            Load -= NewLogin_Load;
            backgroundWorker1.RunWorkerCompleted -= backgroundWorker1_RunWorkerCompleted;
            backgroundWorker1.DoWork -= backgroundWorker1_DoWork;
            cancelBtn.Click -= cancelBtn_Click;
            okBtn.Click -= okBtn_Click;
            Shown -= Login_Shown;
            loginBox.KeyDown -= loginBox_KeyDown;
            cellsDataGridView.DoubleClick -= cellsDataGridView_DoubleClick;
            chooseServerBtn.Click -= chooseServerBtn_Click;
            clearDbButton.Click -= clearDbButton_Click;
            kryptonDataGridView1.DoubleClick -= kryptonDataGridView1_DoubleClick;
            defaultComboBox1.SelectedIndexChanged -= defaultComboBox1_SelectedIndexChanged;
            serverBox.TextChanged -= serverBox_TextChanged;
        }

        /// <summary>
        /// Double-click on the page-four institute grid logs in to the selected institute through
        /// loadData(InstituteBase) and closes with OK; exceptions are logged and shown.
        /// </summary>
        private void instituteDataGridView_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (instituteDataGridView.CurrentRow == null)
                    return;

                Cursor.Current = Cursors.WaitCursor;


                if (!loadData((InstituteBase)instituteDataGridView.CurrentRow.DataBoundItem))
                {
                    MpMessageBox.ShowError("Błąd podczas ładowania danych");
                    return;
                }


                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MpMessageBox.ShowError("Błąd podczas ładowania danych");
                SelteTix.SelteTix.LogError(ex, "Error in Login.cellsDataGridView_DoubleClick()");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Fills staffcellsBindingSource with the current staff member's cells in the selected
        /// institute; both cell grids share that source. With no cells the list is hidden,
        /// noCellInfoLabel is shown and the source keeps its previous contents, while
        /// tryLogInFromStructure reads cellsGroup.Visible to choose between a cell login and an
        /// institute login.
        /// </summary>
        private void loadCellsForInstitute()
        {
            if (defaultComboBox1.SelectedItem == null)
                return;
            var inst = (InstituteBase)defaultComboBox1.SelectedItem;

            var cells = StaffCellsManager.GetAllStaff_CellsByInstitute((int)inst.InstituteID, GabinetCurrent.CurrentStaffID);

            if (cells.Count == 0)
            {
                cellsLabel.Visible = false;
                cellsGroup.Visible = false;
                noCellInfoLabel.Visible = true;
                return;
            }
            staffcellsBindingSource.DataSource = cells;
            noCellInfoLabel.Visible = false;
            cellsLabel.Visible = true;
            cellsGroup.Visible = true;
        }

        #endregion

        #endregion



        #region --Metody--

        /// <summary>
        /// The bar works in tenths of a step, so the maximum is ten times the step count; 12 steps
        /// give 120.
        /// </summary>
        private void updateProgressMaxValue(int i)
        {
            progressBar1.Maximum = i * 10;
        }

        /// <summary>
        /// value is a step number on the same scale, so step 7 sets the bar to 70; it must not
        /// exceed Maximum divided by ten, or the ProgressBar rejects it.
        /// </summary>
        private void updateInfo(string info, int value)
        {
            infoLabel.Text = info;
            progressBar1.Value = value * 10;
        }

        #region --Dodatkowe--

        /// <summary>
        /// Stores the credentials for the current server under "gab:\\" plus the server, only when
        /// the entry is missing or differs. The default profile gets the login with an empty
        /// password without asking; another profile asks, and only a Yes stores the password. It
        /// also records that a Gabinet configuration exists and, when the auto-login box is ticked,
        /// saves the gabinetAutoLogin setting.
        /// </summary>
        private void savePassword()
        {
            var profilesStore = ProfilesStore.GetProfilesStore();
            var profile = profilesStore.CurrentProfile;

            if (profile.LoginInfos == null)
                return;

            var key = "gab:\\\\" + serverBox.Text;

            if (profile.LoginInfos[key] == null || profile.LoginInfos[key].login != loginBox.Text || profile.LoginInfos[key].password != passwordBox.Text)
            {
                if (profile.IsDefault)
                {
                    profile.LoginInfos[key] = new LoginInfo() { login = loginBox.Text, password = "" };
                    ProfilesStore.GetProfilesStore().SaveLoginInfo(profile, key);
                }
                else
                {
                    DialogResult result = TaskDialogManager.ShowSaveLoginDialog();
                    if (result == DialogResult.Yes)
                    {
                        profile.LoginInfos[key] = new LoginInfo() { login = loginBox.Text, password = passwordBox.Text };
                        ProfilesStore.GetProfilesStore().SaveLoginInfo(profile, key);
                    }
                    else
                    {
                        profile.LoginInfos[key] = new LoginInfo() { login = loginBox.Text, password = "" };
                        ProfilesStore.GetProfilesStore().SaveLoginInfo(profile, key);
                    }
                }
            }

            if (!profilesStore.HasGabonetConfig)
                profilesStore.HasGabonetConfig = true;

            if (autoLoginCheckBox.Checked)
                ProfileSettings.SaveSetting("gabinetAutoLogin", true.ToString());

        }

        /// <summary>
        /// Same key and change check as savePassword, but it always stores an empty password and
        /// never asks; used for logins that came from the constructor.
        /// </summary>
        private void saveLogin()
        {
            var profilesStore = ProfilesStore.GetProfilesStore();
            var profile = profilesStore.CurrentProfile;

            if (profile.LoginInfos == null)
                return;

            var key = "gab:\\\\" + serverBox.Text;

            if (profile.LoginInfos[key] == null || profile.LoginInfos[key].login != loginBox.Text || profile.LoginInfos[key].password != passwordBox.Text)
            {
                profile.LoginInfos[key] = new LoginInfo() { login = loginBox.Text, password = "" };
                ProfilesStore.GetProfilesStore().SaveLoginInfo(profile, key);
            }

            if (!profilesStore.HasGabonetConfig)
                profilesStore.HasGabonetConfig = true;
        }

        /// <summary>
        /// Decides what follows a login from the staff group and the counts in _loginResult; where
        /// only one institute or cell is possible, it is applied through loadData here. Runs on the
        /// UI thread through Invoke from initLogin.
        /// </summary>
        private InitValue loadForExistingLogin()
        {
            GabinetCurrent.SetStaffData(_loginResult);

            // Groups "3" and "4": several institutes go to the institute page, otherwise the first
            // institute is applied. An empty Institutes list makes First throw, which initLogin
            // catches as ERROR; a failed loadData falls through to the cell-count rule at the end.
            if (_loginResult.StaffGroup == "3" || _loginResult.StaffGroup == "4")
            {
                if (_loginResult.Institutes.Count > 1)
                    return InitValue.INSTITUTES;
                
                if (loadData(_loginResult.Institutes.First()))
                    return InitValue.OK;
            }

            // Group "5" with several institutes opens the plain cell page when
            // InstitutesWithStaffCellsCount reaches the institute count (3 of 3), otherwise the
            // institute-and-cell page (2 of 3). With one institute the number of its cells
            // decides, and none falls back to the institute page after a notice.
            if (_loginResult.StaffGroup == "5")
            {
                var instCount = _loginResult.Institutes.Count;
                
                System.Diagnostics.Debug.WriteLine(_loginResult.InstitutesWithStaffCellsCount);

                if (instCount > 1)
                {
                    if (_loginResult.InstitutesWithStaffCellsCount >= instCount)
                        return InitValue.CELLS;

                    return InitValue.INST_CELL;
                }
                else
                {
                    switch (_loginResult.StaffCellsList.Count)
                    {
                        case 0:
                            MpMessageBox.Show("Brak dostępnych komórek organizacyjnych, użytkownik zostanie zalogowany z uprawnieniami administracyjnymi");
                            return InitValue.INSTITUTES;
                        case 1:
                            {
                                if (loadData(_loginResult.StaffCellsList.First()))
                                    return InitValue.OK;
                                
                                return InitValue.OK;
                            }
                        default:
                            return InitValue.CELLS;
                    }
                }
            }

            // Any other group depends only on the cell count: none is ERROR, one is applied
            // directly, more opens the cell page.
            switch (_loginResult.StaffCellsList.Count)
            {
                case 0:
                    return InitValue.ERROR;
                case 1:
                    {
                        if (loadData(_loginResult.StaffCellsList.First()))
                            return InitValue.OK;
                        
                        break;
                    }
                default:
                    return InitValue.CELLS;
            }

            return InitValue.ERROR;
        }

        /// <summary>
        /// True for localhost\gabinet, .\gabinet and &lt;machine name&gt;\gabinet, compared after
        /// lower-casing, so LOCALHOST\Gabinet also matches.
        /// </summary>
        private bool IsLocalDB
        {
            get
            {
                return serverBox.Text.ToLower() == "localhost\\gabinet" || serverBox.Text.ToLower() == string.Format("{0}\\gabinet", Environment.MachineName.ToLower()) || serverBox.Text.ToLower() == ".\\gabinet";
            }
        }

        #endregion

        #region Logowanie

        /// <summary>
        /// Re-reads the login result from the database with the current box contents; unlike
        /// canLogIn, a null result throws instead of returning false.
        /// </summary>
        private void ReadInitDataFromDB()
        {
            _loginResult = DatabaseUsersManager.LogIn(loginBox.Text, passwordBox.Text, serverBox.Text, true);
            if (_loginResult == null)
                throw new Exception("Loginresult's object can't be null or empty");
        }

        /// <summary>
        /// Asks how to set up a new database. Yes runs the institute wizard and, after it succeeds,
        /// re-reads the login data, loads rights and may offer the user and staff dialogs depending
        /// on OrganizationType before deciding like an existing login; No restores a database and
        /// returns its result; anything else is CANCEL.
        /// </summary>
        InitValue initWizard()
        {
            var res = TaskDialogManager.ShowInstituteWizardDialog();

            switch (res)
            {
                case DialogResult.Yes:
                    {
                        var wizard = new NewInstituteWizard();
                        wizard.FirstRun = true;
                        wizard.Login = loginBox.Text;
                        if (wizard.ShowWizardDialog(string.Empty) == DialogResult.OK)
                        {
                            ReadInitDataFromDB();

                            GabinetCurrent.PermissionsList = RightItemsManager.LoadRightsByStaff(GabinetCurrent.CurrentStaffID, GabinetCurrent.CurrentStaffCell);

                            if (wizard.OrganizationType == 1 || wizard.OrganizationType == 2)
                            {
                                if (TaskDialogManager.ShowMyDataWizardDialog() == DialogResult.Yes)
                                {
                                    var dlg = new NewEditUser();
                                    dlg.ShowEditDialog(GabinetCurrent.CurrentStaff.StaffID);
                                }
                            }

                            if (wizard.OrganizationType == 3 || wizard.OrganizationType == 2)
                            {
                                if (TaskDialogManager.ShowPersonelWizardDialog() == DialogResult.Yes)
                                {
                                    using (var dlg = new PersonelDlg())
                                    {
                                        dlg.ShowEditDialog();
                                    }
                                }
                            }


                            return loadForExistingLogin();
                        }
                        return InitValue.ERROR;
                    }
                case DialogResult.No:
                    {
                        return SQLBackup.RestoreGabonetDB(loginBox.Text, passwordBox.Text, serverBox.Text);
                    }
                case DialogResult.Cancel:
                    return InitValue.CANCEL;
                default:
                    return InitValue.CANCEL;
            }
        }

        /// <summary>
        /// Checks login, password and server in that order and reports only the first empty one.
        /// </summary>
        private bool validate()
        {
            if (string.IsNullOrEmpty(loginBox.Text))
            {
                MpMessageBox.Show("Niepoprawny login");
                return false;
            }
            if (string.IsNullOrEmpty(passwordBox.Text))
            {
                MpMessageBox.Show("Niepoprawne hasło");
                return false;
            }
            if (string.IsNullOrEmpty(serverBox.Text))
            {
                MpMessageBox.Show("Niepoprawny serwer");
                return false;
            }
            return true;
        }

        #endregion

        #region Pokaż..

        /// <summary>
        /// Page three: lists the user's cells from _loginResult in the grid, enables it and
        /// restores the bottom panel and its height.
        /// </summary>
        private void showCells()
        {
            addInfLabel.Text = "Komórki";
            staffcellsBindingSource.DataSource = _loginResult.StaffCellsList;
            cellsDataGridView.Enabled = true;
            bottomPanel.Visible = true;
            Height += bottomPanel.Height;
            kryptonNavigator1.SelectedPage = kryptonPage3;
        }

        /// <summary>
        /// Page four: lists every institute from InstituteManager, not only those in _loginResult,
        /// and restores the bottom panel and its height.
        /// </summary>
        private void showInstitutes()
        {
            addInfLabel.Text = "Świadczeniodawcy";

            instituteBindingSource.DataSource = InstituteManager.GetAll();
            instituteDataGridView.Enabled = true;
            bottomPanel.Visible = true;
            Height += bottomPanel.Height;
            kryptonNavigator1.SelectedPage = kryptonPage4;
        }

        /// <summary>
        /// Page five: the combo box lists the institutes from _loginResult through
        /// instituteBindingSource, and the cells of the selected one are loaded before the page is
        /// shown.
        /// </summary>
        private void showInstitutesCells()
        {
            addInfLabel.Text = "Świadczeniodawcy";

            instituteBindingSource.DataSource = _loginResult.Institutes;
            bottomPanel.Visible = true;
            Height += bottomPanel.Height;


            var lastInstitute = 0;
            ProfileSettings.GetInt("gabinetLastInstitute");
            if (lastInstitute > 0)
            {
                InstituteBase i = InstituteManager.GetAll().FirstOrDefault(p => p.InstituteID == lastInstitute);

                if (i != null)
                {
                    defaultComboBox1.SelectedItem = i;
                }
            }

            loadCellsForInstitute();

            kryptonNavigator1.SelectedPage = kryptonPage5;


        }
        #endregion

        private void NewLogin_KeyDown(object sender, KeyEventArgs e)
        {
            if (kryptonNavigator1.SelectedPage == kryptonPage5 && e.KeyCode == Keys.Return)
            {
                tryLogInFromStructure();
            }
        }

        #region Zastosować GabinetDAO

        /// <summary>
        /// Common part of each data load: derives CommonGabinetSettings.CryptKey by decrypting
        /// _loginResult.Password with the typed password, saves login and server as defaults, and
        /// puts the server and encrypted password into the session. A failure at any step logs,
        /// shows an error and closes the dialog with Cancel.
        /// </summary>
        private bool loadData()
        {
            try
            {
                // Done first, so if decrypting fails nothing else is saved.
                CommonGabinetSettings.CryptKey = _loginResult.Password.Decrypt(passwordBox.Text);
                GabinetSettings.Default.Login = loginBox.Text;
                GabinetSettings.Default.Server = serverBox.Text;
                GabinetSettings.Default.Save();
                CommonSessionSettings.StartsWithSql = true;
                CommonSessionSettings.Password = passwordBox.Text.EncryptData();
                CommonSessionSettings.Server = serverBox.Text;
                GabonetStatsManager.CheckSendStats();
                return true;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                MpMessageBox.ShowError("Błąd podczas logowania");
                DialogResult = DialogResult.Cancel;
                Close();
                return false;
            }
        }

        /// <summary>
        /// Applies a chosen cell after the common load, then starts the NFZ session and gives
        /// NfzContextManager its dialog callbacks.
        /// </summary>
        private bool loadData(StaffCell sc)
        {
            if (!loadData())
                return false;
            CommonGabinetSettings.SetStaffData(sc);

            NfzSession.InitializeSession();

            NfzContextManager.OnShowSettlementHistory = NfzVisitSetlementsHistoryPreview.ShowHistoryDialog;
            NfzContextManager.OnShowXmlPreview = XmlPreviewDialog.ShowPreviewDialog;
            NfzContextManager.OnShowXmlCompareResult = XmlCompareResultDialog.ShowXmlCompareResults;

            return true;
        }

        /// <summary>
        /// Institute variant: the staff record is looked up by the typed login and applied together
        /// with the institute.
        /// </summary>
        private bool loadData(InstituteBase institute)
        {
            if (!loadData())
                return false;
            CommonGabinetSettings.SetStaffData(StaffManager.GetByLogin(loginBox.Text), institute);


            NfzSession.InitializeSession();

            NfzContextManager.OnShowSettlementHistory = NfzVisitSetlementsHistoryPreview.ShowHistoryDialog;
            NfzContextManager.OnShowXmlPreview = XmlPreviewDialog.ShowPreviewDialog;
            NfzContextManager.OnShowXmlCompareResult = XmlCompareResultDialog.ShowXmlCompareResults;

            return true;
        }

        /// <summary>
        /// Completes a login from the selection page that is showing. Pages three and four use the
        /// current grid row; page five uses the combo box institute and, when the cell list is
        /// visible, a cell from it, saving the institute id as gabinetLastInstitute either way.
        /// Missing selections show a message and return false; exceptions are logged and rethrown
        /// to Login_In.
        /// </summary>
        bool tryLogInFromStructure()
        {
            try
            {
                if (kryptonNavigator1.SelectedPage == kryptonPage3)
                {
                    if (cellsDataGridView.CurrentRow == null)
                    {
                        MpMessageBox.Show("Wybierz komórkę");
                        return false;
                    }
                    if (!loadData((StaffCell)cellsDataGridView.CurrentRow.DataBoundItem))
                    {
                        MpMessageBox.ShowError("Błąd podczas ładowania danych");
                        return false;
                    }

                    DialogResult = DialogResult.OK;
                    Close();
                }
                else if (kryptonNavigator1.SelectedPage == kryptonPage4)
                {
                    if (instituteDataGridView.CurrentRow == null)
                    {
                        MpMessageBox.Show("Wybierz świadczeniodawcę");
                        return false;
                    }
                    if (!loadData((InstituteBase)instituteDataGridView.CurrentRow.DataBoundItem))
                    {
                        MpMessageBox.ShowError("Błąd podczas ładowania danych");
                        return false;
                    }

                    DialogResult = DialogResult.OK;
                    Close();
                }
                else if (kryptonNavigator1.SelectedPage == kryptonPage5)
                {
                    if (defaultComboBox1.SelectedItem == null)
                    {
                        MpMessageBox.Show("Wybierz świadczeniodawcę");
                        return false;
                    }
                    var inst = (InstituteBase)defaultComboBox1.SelectedItem;
                    if (cellsGroup.Visible)
                    {
                        if (kryptonDataGridView1.CurrentRow == null)
                        {
                            MpMessageBox.Show("Wybierz komórkę");
                            return false;
                        }
                        ProfileSettings.SaveSetting("gabinetLastInstitute", inst.InstituteID.ToString());

                        if (!loadData((StaffCell)kryptonDataGridView1.CurrentRow.DataBoundItem))
                        {
                            MpMessageBox.ShowError("Błąd podczas ładowania danych");
                            return false;
                        }

                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        ProfileSettings.SaveSetting("gabinetLastInstitute", inst.InstituteID.ToString());
                        if (!loadData(inst))
                        {
                            MpMessageBox.ShowError("Błąd podczas ładowania danych");
                            return false;
                        }

                        GabinetCurrent.PermissionsList["(5a)"] = unchecked((PermissionEnum)(-1));//wymuszenei wszystkich uprawnień
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                }

                // After the selection is applied the user's rights are loaded, except on first use
                // of the database.
                if (!_loginResult.FirstUse)
                    GabinetCurrent.LoadUserRights();

                return true;
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e);
                throw;
            }
        }

        #endregion

        #region Logowanie

        /// <summary>
        /// Validates the boxes, checks the credentials with canLogIn and, on success, stores them,
        /// hides the bottom panel, switches to the progress page and starts the worker.
        /// </summary>
        void tryLogIn()
        {
            try
            {
                System.Diagnostics.Debug.WriteLine("try1");

                if (!validate())
                    return;
                System.Diagnostics.Debug.WriteLine("try2");
                if (canLogIn(loginBox.Text, passwordBox.Text, serverBox.Text))
                {
                    System.Diagnostics.Debug.WriteLine("try3");
                    System.Diagnostics.Debug.WriteLine("try");
                    savePassword();

                    addInfLabel.Text = "Login i hasło poprawne. Proszę czekać..";

                    Height -= bottomPanel.Height;
                    bottomPanel.Visible = false;

                    kryptonNavigator1.SelectedPage = kryptonPage2;

                    // RunWorkerAsync throws while the worker is still busy, so this waits in 200
                    // ms steps until it is free.
                    while (backgroundWorker1.IsBusy)
                    {
                        Thread.Sleep(200);
                    }

                    backgroundWorker1.RunWorkerAsync();
                }
                else
                {
                    Cursor.Current = Cursors.Default;
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e);
                throw;
            }
        }
        /// <summary>
        /// Scans profile entries whose key starts with "gab:\\". Of those with a password, the
        /// first is remembered, and auto-login is possible only when it is the only one; of those
        /// without, the first gives the last-used login and server. It then logs in automatically
        /// (one stored password and gabinetAutoLogin set), fills the boxes from the stored entry,
        /// or fills only the last-used login and server.
        /// </summary>
        private void loadStoredPassword(Profile profile)
        {
            bool gabinetConfigFound = false;
            bool canAutoLogin = false;
            bool lastUsedFound = false;

            LoginInfo info = null;
            string gabinetServer = "";

            string lastUsedLogin = "";
            string lastUsedGabinetServer = "";

            foreach (string reg in profile.LoginInfos.Urls)
            {
                if (reg.StartsWith("gab:\\\\"))
                {
                    if (!string.IsNullOrEmpty(profile.LoginInfos[reg].password))
                    {
                        if (!gabinetConfigFound)
                        {
                            canAutoLogin = true;
                            info = profile.LoginInfos[reg];
                            gabinetServer = reg.Replace("gab:\\\\", "");
                        }
                        else
                        {
                            canAutoLogin = false;
                        }

                        gabinetConfigFound = true;
                    }
                    else
                    {
                        if (!lastUsedFound)
                        {
                            lastUsedLogin = profile.LoginInfos[reg].login;
                            lastUsedGabinetServer = reg.Replace("gab:\\\\", "");
                        }
                        lastUsedFound = true;
                    }

                }
            }




            if (canAutoLogin && ProfileSettings.GetBool("gabinetAutoLogin"))
            {
                // The server is set before the login and password so that the TextChanged fill
                // from the profile cannot overwrite them.
                serverBox.Text = gabinetServer;
                loginBox.Text = info.login;
                passwordBox.Text = info.password;
                if (canLogIn(info.login, info.password, gabinetServer))
                {
                    loginBox.Text = info.login;
                    passwordBox.Text = info.password;
                    serverBox.Text = gabinetServer;
                    addInfLabel.Text = "Login i hasło poprawne. Proszę czekać..";
                    Height -= bottomPanel.Height;
                    bottomPanel.Visible = false;
                    kryptonNavigator1.SelectedPage = kryptonPage2;
                    backgroundWorker1.RunWorkerAsync();
                }
            }
            else if (gabinetConfigFound)
            {
                if (canAutoLogin)
                {
                    // The auto-login choice is offered only when exactly one stored password
                    // exists.
                    autoLoginCheckBox.Visible = true;
                }

                var reg = "gab:\\\\" + gabinetServer;
                if (profile.LoginInfos.Contains(reg))
                {
                    serverBox.Text = gabinetServer;
                    loginBox.Text = info.login;
                    passwordBox.Text = profile.LoginInfos[reg].password;
                    passwordBox.Focus();
                }
            }
            else if (lastUsedFound)
            {
                serverBox.Text = lastUsedGabinetServer;
                loginBox.Text = lastUsedLogin;
                passwordBox.Focus();
            }
        }

        /// <summary>
        /// Checks the credentials and prepares the session: reads the login result, stores
        /// credentials, creates the first user on a fresh database, checks database versions and
        /// required updates, builds the connection context and runs the backup and password-age
        /// prompts. Returns false, mostly with _loginResult set back to null, when any of these
        /// steps fails.
        /// </summary>
        private bool canLogIn(string login, string password, string server)
        {

            _loginResult = DatabaseUsersManager.LogIn(login, password, server, true);
            if (_loginResult == null)
            {
                return false;
            }




            savePassword();



            // A user missing from the database is accepted only on first use, when it is created
            // from the typed credentials and the result is re-read.
            if (!_loginResult.ExistsUser)
            {
                if (!_loginResult.FirstUse)
                {
                    _loginResult = null;
                    return false;

                }
                else
                {
                    if (!StaffManager.GenerateFirstUser(login, password, server))
                    {
                        MpMessageBox.ShowError("Wystąpił błąd podczas generowania pierwszego użytkownika w bazie");
                        return false;
                    }

                    ReadInitDataFromDB();
                }
            }

            // Captured before IsUpdateCorrect so the comparison uses the versions as first read;
            // when they differ from the expected constants the result is re-read after that call.
            bool versionChanged = _loginResult.DbVersion != CommonGabinetSettings.DB_GABINET_VERSION || _loginResult.DbMedVersion != CommonGabinetSettings.DB_LEKI_VERSION;
            bool loginToSelectedServer = ModuleConfiguration.IsUpdateCorrect(login, password, server, _loginResult.DbVersion, _loginResult.DbMedVersion, _loginResult.IsAdmin, _loginResult.FirstUse);

            if (!loginToSelectedServer)
            {
                MpMessageBox.Show("Aktualizacja bazy danych jest wymagana aby program prawidłowo działał");
                _loginResult = null;
                return false;
            }
            
            if (versionChanged)
            {
                ReadInitDataFromDB();
            }


            // Repeats while the database still reports a required update; declining the message
            // fails the login, otherwise the result is re-read and checked again.
            while (_loginResult.ReqUpdate)
            {
                if (!ModuleConfiguration.ShowReguiredUpdateMessage(login, password, server))
                {
                    _loginResult = null;
                    return false;
                }
                ReadInitDataFromDB();
            }



            // The context is built here, before CheckBackups and enforcePasswordPolicy; the latter
            // rebuilds it after a password change.
            createContext(login, password, server);

            CheckBackups();
            enforcePasswordPolicy();

            return true;
        }

        /// <summary>
        /// Builds the session's connection and points the medicines module's manager, when that
        /// module is loaded, at the medicines catalog on the same server and login.
        /// </summary>
        private static void createContext(string login, string password, string server)
        {
            ContextManager.CreateContext(login, password, server);
            // The cast expects the loaded medicines assembly object to be a
            // MedsModule.ModuleConfiguration; its manager receives the connection string that
            // ContextManager built just above.
            if (AssemblySettings.MedsAssembly != null)
                ((MedsModule.ModuleConfiguration)AssemblySettings.MedsAssembly).Manager.ConnectionString = ContextManager.ConnectionStringToGambinet;
        }

        /// <summary>
        /// Runs on the worker thread. On first use it creates the first user if needed, or applies
        /// the existing user's staff data, and returns WIZARD; otherwise loadForExistingLogin runs
        /// on the UI thread through Invoke, blocking this thread until it returns. Exceptions
        /// become ERROR.
        /// </summary>
        private InitValue initLogin()
        {
            try
            {
                if (_loginResult.FirstUse)
                {
                    if (!_loginResult.ExistsUser)
                    {
                        if (!StaffManager.GenerateFirstUser(loginBox.Text, passwordBox.Text, serverBox.Text))
                        {
                            return InitValue.ERROR;
                        }
                        ReadInitDataFromDB();
                    }
                    else
                    {
                        CommonGabinetSettings.SetStaffData(StaffManager.GetByLogin(loginBox.Text), false);
                    }
                    return InitValue.WIZARD;
                }

                return (InitValue)Invoke(new Func<InitValue>(loadForExistingLogin));
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e);
                return InitValue.ERROR;
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// Enter on the page-three grid goes through Login_In, which with _loginResult set becomes
        /// tryLogInFromStructure.
        /// </summary>
        private void cellsDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Login_In();
            }
        }

        /// <summary>
        /// Enter on the page-five cell grid takes the same route through Login_In.
        /// </summary>
        private void kryptonDataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Login_In();
            }
        }
    }

}
