/*
 * Lists SQL Server backups found in a directory and restores a chosen one over the gabonet
 * database, then closes the module. loadFilesData, run under a lock, opens an admin connection to
 * master, asks SQLBackup for backup files in the directory in the text box and binds the
 * newest-first list to the grid; editing the text box, choosing a directory or clicking the show
 * button all reload it. restoreButton_Click restores the selected row from _currentBackupDir,
 * gives every login a password (the current login keeps its own, the others get random ones) and
 * recreates the database users. Credentials come from InitializeControl, one of whose two
 * overloads must run before a restore.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommonModule;
using renneMex.Controls;
using renneMex.Controls.Dialogs;
using GabinetDAO;
using GabinetDAO.DataManagers;
using GabinetDAO.DataManagers.Migrations;
using GabinetDAO.UIObjects.Data;
using GabinetModule.Managers;
using GabinetModule.UI.Dialogs.ImportBackups;
using GabinetModule.UI.Dialogs.Settings;
using GabinetObjects;
using ComponentFactory.Krypton.Toolkit;
using PluginBase;
using System.Data.SqlClient;
using System.Text;
using Gabinet_Resources;

namespace GabinetModule.UI.Controls.Settings
{
    public partial class RestoreDBFromEMPendium : UIControlBase
    {
        #region Fields

        /// <summary>
        /// Lock object that keeps two loadFilesData runs from overlapping.
        /// </summary>
        private object _syncObject = new object();
        /// <summary>
        /// Set by both InitializeControl overloads; not read anywhere in this class.
        /// </summary>
        private bool _firstUse;
        /// <summary>
        /// Login of the operator running the restore; it keeps its own password, is left out of the
        /// in-use check and becomes the admin staff row if the restore creates one.
        /// </summary>
        private string _login;
        private string _password;
        private string _server;
        /// <summary>
        /// Grid data source, rebuilt by each successful loadFilesData; null until the first one, so
        /// restoreButton_Click returns early.
        /// </summary>
        private List<RestoreDirectoryInfo> _backupInfos;
        /// <summary>
        /// Directory the listed backups were read from, passed to RestoreBackup together with the
        /// selected file.
        /// </summary>
        private string _currentBackupDir = "";

        #endregion

        #region Constructors

        public RestoreDBFromEMPendium()
        {
            InitializeComponent();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Uses credentials given by the caller and starts with an empty directory. Clearing the
        /// text fires TextChanged, which reloads only if the text really changed; the explicit call
        /// loads in either case.
        /// </summary>
        public void InitializeControl(string login, string password, string server)
        {
            _login = login;
            _password = password;
            _firstUse = true;
            _server = server;

            restoreDirTextBox.Text = string.Empty;
            loadFilesData(false);
        }

        /// <summary>
        /// Uses the current session's login, decrypted password and server, and shows the backup
        /// directory stored in the database version record.
        /// </summary>
        public void InitializeControl()
        {
            _firstUse = false;
            _login = CommonSessionSettings.Login;
            _password = EncryptClass.DecryptData(CommonSessionSettings.Password);
            _server = CommonSessionSettings.Server;

            GabonetVersion version = DataManager.GetGabonetVersion();
            restoreDirTextBox.Text = version.BackupDir;
            loadFilesData(false);
        }

        /// <summary>
        /// The getter is true only when the panel color is exactly White; setting false puts
        /// Color.Empty back in its place.
        /// </summary>
        public bool UseWhiteBackground
        {
            get { return defaultPanel1.StateCommon.Color1 == System.Drawing.Color.White; }
            set { defaultPanel1.StateCommon.Color1 = value ? System.Drawing.Color.White : System.Drawing.Color.Empty; }
        }

        /// <summary>
        /// Reads and writes the text box directly, so setting it fires TextChanged and reloads the
        /// list.
        /// </summary>
        public string RestoreDir
        {
            get { return restoreDirTextBox.Text; }
            set { restoreDirTextBox.Text = value; }
        }

        #endregion

        #region Handlers

        /// <summary>
        /// Opens a master connection with admin execution for the server directory chooser; a
        /// confirmed choice goes into the text box and reloads the list through TextChanged. The
        /// finally block reverts and closes the connection, including after an error.
        /// </summary>
        private void chooseDirButton_Click(object sender, EventArgs e)
        {
            SqlConnection adminCon = null;
            try
            {
                adminCon = new SqlConnection(ContextManager.ConnectionStringToMaster);
                adminCon.Open();
                SQLConnectionManager.ExecuteAsAdmin1(adminCon);

                var chooseReceiptDir = new ServerDirChooser(new SQLBackup(adminCon)) { };

                if (chooseReceiptDir.ShowDialog() == DialogResult.OK)
                {
                    restoreDirTextBox.Text = chooseReceiptDir.SelectedDirectory;
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Exception in RestoreDBFromEMPendium.chooseDirButton_Click", "Błąd podczas pobierania danych");
            }
            finally
            {
                SQLConnectionManager.Revert(adminCon);
                adminCon.Close();
            }

        }

        /// <summary>
        /// Silent reload: a directory being typed that holds no backups shows an empty grid instead
        /// of a message.
        /// </summary>
        private void restoreDirTextBox_TextChanged(object sender, EventArgs e)
        {
            loadFilesData(false);
        }

        /// <summary>
        /// Only this path passes showError true, so the warning about an empty directory and errors
        /// in a dialog appear just for an explicit request.
        /// </summary>
        private void showBackupsButton_Click(object sender, EventArgs e)
        {
            loadFilesData(true);
        }

        /// <summary>
        /// restoreButton starts disabled in the designer; its enabled state follows the grid
        /// selection from here.
        /// </summary>
        private void kryptonDataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            kryptonDataGridView1.SetEnableControl(restoreButton);
        }

        /// <summary>
        /// Restore flow, in order: confirmation, check for other connected users, context teardown,
        /// user deletion, single-user mode, restore, staff and password rebuild, database users,
        /// service broker, then closing the module. A BackupException shows its message; any other
        /// exception falls to the outer catch.
        /// </summary>
        private void restoreButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (_backupInfos == null || kryptonDataGridView1.CurrentRow == null)
                    return;

                // Czyszczenie connection pool
                SqlConnection.ClearAllPools();

                // The row's bound item is a RestoreDirectoryInfo whose File was filled in by
                // loadFilesData.
                var restoreData = (RestoreDirectoryInfo)kryptonDataGridView1.CurrentRow.DataBoundItem;

                // Returning No leaves everything untouched; only the pools were cleared.
                if (MpMessageBox.Show("Czy na pewno chcesz odtworzyć kopię zapasową? Wszelkie zmiany wprowadzone po dacie kopii zapasowej zostaną utracone. Po odtworzeniu danych moduł Gabinet zostanie zamknięty.", "Gabinet", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    // Created before the try so the finally can check its state and close it on
                    // every exit path, including the early returns.
                    SqlConnection adminCon = new SqlConnection(ContextManager.ConnectionStringToMaster);

                    try
                    {
                        adminCon.Open();
                        SQLConnectionManager.ExecuteAsAdmin1(adminCon);

                        // odczytuje loginy użytkowników, którzy są podłączeni do restorowanej bazy
                        var backup = new SQLBackup(adminCon);
                        // Merges the logins from all databases into one list with no duplicates
                        // and without the operator's own login, e.g. {db1: [op, x], db2: [x, y]}
                        // with op as _login gives [x, y].
                        IDictionary<string, IList<string>> loged = backup.GetLoggedUsersFrom();
                        List<string> users = new List<string>();
                        foreach (var logDb in loged.Keys)
                        {
                            foreach (var logUser in loged[logDb])
                            {
                                if (!users.Contains(logUser) && logUser != _login)
                                {
                                    users.Add(logUser);
                                }
                            }
                        }

                        if (users.Count > 0)
                        {
                            var dialog = new DatabaseInUseDialog();
                            // Declining returns here; the finally below still runs and turns
                            // OpenConnectionOnRequest back on.
                            if (dialog.ShowUsersWindow(users) != DialogResult.Yes)
                                return;
                        }

                        // Stops the shared context from reopening connections to the database
                        // while it is being replaced.
                        ContextManager.OpenConnectionOnRequest = false;
                        ContextManager.Destroy();

                        // usuwa userów, wszystkie query pozakmykane
                        SQLBackup.DeleteUsers(adminCon, _login);
                        // The result of this call decides the outcome: on failure the wait cursor
                        // ends, an error shows and the module and its form close without
                        // restoring.
                        if (!SQLBackup.DeleteUsers(adminCon, _login))
                        {
                            WaitCursorsManager.RaiseFinishedTask();

                            MpMessageBox.ShowError("Bład podczas odtwarzania kopii zapasowej");
                            EventDispatcher.FireCloseModuleRequestEvent(this, new PluginBase.commonevents.ShowModuleRequestArgs(AssemblySettings.GabonetAssembly));    
                            ParentForm.Close();
                            return;
                        }
                        
                        // Forces gabonet into single-user mode, rolling back open transactions, so
                        // the restore can replace it; the finally block sets multi-user again.
                        SQLConnectionManager.ExecuteTSql(adminCon, "ALTER DATABASE gabonet SET SINGLE_USER WITH ROLLBACK IMMEDIATE");
                        WaitCursorsManager.RaiseAddTask();
                        backup.ReadDatabaseInfos();
                        backup.NewLogin = _login;
                        backup.NewPassword = _password;
                        SQLConnectionManager.ExecuteAsAdmin1(adminCon); 
                        // Removes any leftover gabonet_tmp database before RestoreBackup runs.
                        SQLConnectionManager.ExecuteTSql(adminCon, "IF db_id('gabonet_tmp') IS NOT NULL begin ALTER DATABASE [gabonet_tmp] SET  SINGLE_USER WITH ROLLBACK IMMEDIATE; DROP DATABASE [gabonet_tmp] end");
                        bool userCreated;
                        bool readManager;
                        string oldSalt;
                        string overrideServerName;
                        string newServerName;
                        // Besides restoring, this reports whether a staff user must be inserted, a
                        // flag not used below, the salt the restored data is encrypted with, and
                        // two server names not used below.
                        backup.RestoreBackup(restoreData.File, _currentBackupDir, out userCreated, out readManager, out oldSalt, out overrideServerName, out newServerName);

                        Dictionary<string, string> logins = new Dictionary<string, string>();
                        List<string> managers = new List<string>();

                        // wstawia do bazy nowego użytkownika
                        if (userCreated)
                        {
                            // wstawia nowego użytkownika do bazy
                            using (var command = new SqlCommand("insert into gabonet..Address(Active) values('true') select @@identity", adminCon))
                            {
                                // The same insert statement runs twice, creating two Address rows:
                                // the first id is the staff address, the second the forward
                                // address.
                                int adressId = int.Parse(command.ExecuteScalar().ToString());
                                int adressFrowardId = int.Parse(command.ExecuteScalar().ToString());
                                command.CommandText = "insert into gabonet..staff(name, surname, [login], pass, staff_type_idx, [address], forward_address) values(@name, @surname, @login, @pass, 8, @address, @forwardAddress)";
                                command.Parameters.AddWithValue("name", "admin".Encrypt(oldSalt));
                                command.Parameters.AddWithValue("surname", "admin".Encrypt(oldSalt));
                                command.Parameters.AddWithValue("login", (object)_login ?? string.Empty);
                                // The stored password is built as oldSalt.Encrypt(password), the
                                // same form the password update loop below uses.
                                command.Parameters.AddWithValue("pass", oldSalt.Encrypt(_password));
                                command.Parameters.AddWithValue("address", adressId);
                                command.Parameters.AddWithValue("forwardAddress", adressFrowardId);
                                command.ExecuteNonQuery();
                            }
                        }

                        using (var command = adminCon.CreateCommand())
                        {
                            // Reads every staff login with its staff group so each one can get a
                            // password and a database user.
                            command.CommandText = "select login , st.staff_group gr from gabonet..staff s join gabonet..staff_type st on s.staff_type_idx = st.staff_type_id";
                            SqlDataReader reader = command.ExecuteReader();
                            Random random = new Random();
                            string login;
                            while (reader.Read())
                            {
                                login = reader["login"].ToString();
                                // Duplicate logins would collide in the dictionary and in the SQL
                                // logins, so the restore stops with a BackupException, which the
                                // inner catch shows.
                                if (logins.ContainsKey(login))
                                {
                                    reader.Close();
                                    throw new BackupException("Duplicated logins in restored database.");
                                }

                                // The operator keeps the password they logged in with; every other
                                // login gets a new random password, which the results dialog shows
                                // later.
                                logins.Add(login, login == _login ? _password : MPSystemManager.GeneratePassword(random));

                                // Staff in group "4" or "5" go into managers, which sets the
                                // manager flag passed to AddUserToDatabase.
                                if (reader["gr"].ToString() == "4" || reader["gr"].ToString() == "5")
                                    managers.Add(reader["login"].ToString());
                            }
                            reader.Close();

                            // updatuje wszystkie hasła
                            foreach (var log in logins.Keys)
                            {
                                // The parameters are cleared on each pass because one command
                                // object is reused for every login.
                                command.Parameters.Clear();
                                command.CommandText = "update gabonet..staff set pass = @pass where login = @login";
                                command.Parameters.AddWithValue("pass", oldSalt.Encrypt(logins[log]));
                                command.Parameters.AddWithValue("login", log);
                                command.ExecuteNonQuery();
                            }
                        }

                        // Each resource script runs in the database selected just before it, so
                        // this order of use statements and scripts matters.
                        SQLConnectionManager.ExecuteTSql(adminCon, "use [gabonet]");
                        SQLConnectionManager.ExecuteTSql(adminCon, DBUpdates.CreateUserGabonet);
                        SQLConnectionManager.ExecuteTSql(adminCon, "use [gambinet]");
                        SQLConnectionManager.ExecuteTSql(adminCon, Gabinet_Resources.DBUpdates.DropSchemaGambinet);

                        SQLConnectionManager.ExecuteTSql(adminCon, "use [gabonet]");
                        foreach (var user in logins.Keys)
                        {
                            // Creates or updates the database user for each restored login with
                            // the password from the dictionary.
                            DatabaseUsersManager.AddUserToDatabase(user, logins[user], adminCon, managers.Contains(user), false);
                        }

                        SQLConnectionManager.ExecuteTSql(adminCon, "use [gabonet]");
                        using (var c = adminCon.CreateCommand())
                        {
                            string loginText = _login ?? string.Empty;
                            // Adds the operator to gabonet with backup, read and write roles if
                            // missing; quotes are doubled inside the string literals and closing
                            // brackets doubled inside the bracketed names, e.g. a]b becomes
                            // [a]]b].
                            c.CommandText = string.Format(@"if not exists (SELECT name FROM gabonet..sysusers where name='{0}') begin
                                    CREATE USER [{1}] FOR LOGIN [{1}]
                                    EXEC gabonet..sp_addrolemember N'db_backupoperator', N'{0}';
                                    EXEC gabonet..sp_addrolemember N'db_datareader', N'{0}';
                                    EXEC gabonet..sp_addrolemember N'db_datawriter', N'{0}';
                                    end
                                    ", loginText.Replace("'", "''"), loginText.Replace("]", "]]"));
                            c.ExecuteNonQuery();
                        }
                        
                        SQLConnectionManager.ExecuteTSql(adminCon, "use [master]");

                        // Ends the wait task begun before the restore so the results dialog shows
                        // without a busy cursor.
                        WaitCursorsManager.RaiseFinishedTask();

                        // wyswietla informacje o nowym userze
                        if (logins.Keys.Count > 0)
                        {
                            using (var importDialog = new ImportResults())
                                importDialog.ShowResultsDialog(GetResults(logins));
                        }

                        using (var sqlCmd = adminCon.CreateCommand())
                        {
                            // Turns the Service Broker on for the restored database, rolling back
                            // open transactions.
                            sqlCmd.CommandText = @"ALTER DATABASE [gabonet] SET ENABLE_BROKER WITH ROLLBACK IMMEDIATE;";
                            sqlCmd.ExecuteNonQuery();
                        }

                        MpMessageBox.Show("Kopia zapasowa została odtworzona pomyślnie.\nModuł Gabinet zostanie teraz zamknięty.", "Gabinet", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        // The module has to be reopened after a restore, so it is closed together
                        // with its parent form.
                        EventDispatcher.FireCloseModuleRequestEvent(this, new PluginBase.commonevents.ShowModuleRequestArgs(AssemblySettings.GabonetAssembly));
                        ParentForm.Close();
                    }
                    catch (BackupException ex)
                    {
                        WaitCursorsManager.RaiseFinishedTask();
                        MpMessageBox.ShowError(ex.Message);
                    }
                    finally
                    {
                        // odblokowanie bazy
                        if (adminCon.State == System.Data.ConnectionState.Open)
                        {
                            // Runs only if the connection is still open, and sets multi-user on
                            // the database named by the backup file.
                            SQLConnectionManager.ExecuteTSql(adminCon, string.Format("ALTER DATABASE {0} SET MULTI_USER WITH ROLLBACK IMMEDIATE", restoreData.File.DbName));
                            SQLConnectionManager.ExecuteTSql(adminCon, "use [master]");
                            SQLConnectionManager.Revert(adminCon);
                        }
                        ContextManager.OpenConnectionOnRequest = true;
                        adminCon.Close();
                        // Clearing the pools after the restore drops pooled connections opened
                        // before it.
                        SqlConnection.ClearAllPools();
                    }
                }
            }
            catch (Exception ex)
            {
                WaitCursorsManager.RaiseFinishedTask();
                ControlsManager.CatchException(ex, "Exception in RestoreDBFromEMPendium", "Wystąpił błąd podczas odtwarzania kopii zapasowej");
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Builds the text for the results dialog, e.g. _login "op" with {op, nurse: Qw3} gives a
        /// header plus "login: op, hasło bez zmiany" and "login: nurse, hasło: Qw3". Any error is
        /// logged and a fixed message is returned instead.
        /// </summary>
        private string GetResults(Dictionary<string, string> ll)
        {
            try
            {
                StringBuilder macho = new StringBuilder();
                macho.Append("Odtworzono następujące loginy do bazy danych:\n");
                foreach (var item in ll.Keys)
                {
                    if (item == _login)
                        macho.Append(string.Format("\tlogin: {0}, hasło bez zmiany\n", _login));
                    else
                        macho.Append(string.Format("\tlogin: {0}, hasło: {1} \n", item, ll[item]));
                }
                return macho.ToString();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in ImportedDataFromMPSystem.GetResults()");
                return "Błąd podczas tworzenia podsumowania";
            }
        }

        /// <summary>
        /// showError picks between a dialog and silent logging for failures and for an empty
        /// directory. The lock also covers the pool clearing and the admin connection.
        /// </summary>
        private void loadFilesData(bool showError)
        {
            // blokada aby w tym samym czasie nie moglo dzialac dwoch metod
            lock (_syncObject)
            {
                // Czyszczenie connection pool
                SqlConnection.ClearAllPools();

                SqlConnection adminCon = null;
                try
                {
                    adminCon = new SqlConnection(ContextManager.ConnectionStringToMaster);
                    adminCon.Open();
                    kryptonDataGridView1.ClearSelection();
                    SQLConnectionManager.ExecuteAsAdmin1(adminCon);
                    var backup = new SQLBackup(adminCon);
                    // Reads database information before FindBackupFiles, as restoreButton_Click
                    // does before RestoreBackup.
                    backup.ReadDatabaseInfos();

                    var foundfiles = backup.FindBackupFiles(restoreDirTextBox.Text);
                    _backupInfos = new List<RestoreDirectoryInfo>();
                    // The keys are sorted newest first; each one gets the first file of its group,
                    // and keys with no file are left out of the grid.
                    foreach (var date in foundfiles.Keys.OrderByDescending(p => p.Date))
                    {
                        date.File = foundfiles[date].FirstOrDefault();
                        if (date.File != null)
                            _backupInfos.Add(date);
                    }

                    // Set only after the search succeeds, so the directory used for the restore
                    // matches the rows on screen.
                    _currentBackupDir = restoreDirTextBox.Text;

                    if (_backupInfos.Count > 0)
                    {
                        kryptonDataGridView1.DataSource = _backupInfos;
                    }
                    else
                    {
                        // A new empty list keeps the grid bound with its column while showing no
                        // rows.
                        kryptonDataGridView1.DataSource = new List<RestoreDirectoryInfo>();
                        if (showError)
                            MpMessageBox.Show("Wybrany katalog nie zawiera żadnych kopii zapasowych.", "Gabinet", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                catch (Exception ex)
                {
                    if (showError)
                        ControlsManager.CatchException(ex, "Exception in RestoreDBFromEMPendium.showBackupsButton_Click", "Błąd podczas pobierania listy dostępnych kopii zapasowych");
                    else
                        SelteTix.SelteTix.LogError(ex, "Exception in RestoreDBFromEMPendium.showBackupsButton_Click");
                }
                finally
                {
                    // Reverts the admin execution and closes the connection whether or not the
                    // search succeeded.
                    SQLConnectionManager.Revert(adminCon);
                    adminCon.Close();
                }
            }
        }

        #endregion
    }
}
