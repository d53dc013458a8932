/*
 * Runs a four-page wizard that imports patients, and optionally their visits, from an MPSystem
 * database into Gabinet. The first page either connects to a running MPSystem server or restores a
 * backup file into the local SQL instance. It then brings the schema up to version 23 if needed
 * and loads every legacy patient into _importObject. The patient page gathers the ticked patients
 * into PatientsToImport. Clashes with existing patients go to a paged mapping page, and staff
 * clashes go to a staff-mapping page. Pages change only through setCurrentPage, and the OK handler
 * folds the mapping choices into _importObject before handing it to the import manager.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CommonModule;
using renneMex.Controls;
using renneMex.Controls.Dialogs;
using GabinetDAO;
using GabinetDAO.UIObjects.Migration;
using GabinetDAO.UIObjects.Patients;
using GabinetModule.Managers;
using GabinetModule.UI.Controls.MigrationControls;
using GabinetModule.UI.Dialogs.Login;
using SelteTix;
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.PatientAssociation;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.StaffAssociation;
using MigrationTool.Systems.Model.ObsoleteSystem.Repositories.StaffRepository;
using MigrationTool.Systems.Model.ObsoleteSystem.Repositories.PatientsRepository;
using MigrationTool.Systems.Model.ObsoleteSystem.RepositoryFactory;
using MigrationTool.Systems.Model.Services;
using MigrationTool.Systems.Model.Migration;
using GabinetDAO.DataManagers.UnitDataManagers; 
using System.Data.SqlClient;
using MigrationTool.Systems.Model;
using StaffCell = GabinetDAO.UIObjects.Staff.StaffCell;

namespace GabinetModule.UI.Dialogs.ImportBackups
{
    public partial class ImportPatientsFromMPSystem : UIBaseDialog
    {
        /// <summary>
        /// Name of the database restored from a backup file; it stays empty in the live-server
        /// branch. While it is non-empty, FormClosing drops that database.
        /// </summary>
        private String mpsystemInstance = String.Empty;

        /// <summary>
        /// Shared state for the whole wizard: the loaded patients, the ticked patients mapped to
        /// their target (null until mapped), the staff mappings and the visits flag. The OK handler
        /// passes it to the import manager.
        /// </summary>
        private ImportedDataFromMPSystem _importObject = new ImportedDataFromMPSystem();


        /// <summary>
        /// Number of 20-row pages on the patient-mapping page, counted from the conflict count in
        /// showStep3.
        /// </summary>
        int pages;
        /// <summary>
        /// Zero-based index of the mapping page currently drawn. drawPage sets it after rebuilding
        /// the controls.
        /// </summary>
        int _currPage = 0;
        /// <summary>
        /// One entry per conflicting patient, holding the user's choice. readStep3 fills it in from
        /// the on-screen controls, because the controls are discarded on every page change.
        /// </summary>
        List<MigrPatients> _migrPatients;
        /// <summary>
        /// Cached list of patients already in the database. It is loaded on first use by showStep3
        /// or drawPage and reused for every mapping control afterwards.
        /// </summary>
        List<PatientSearchResult> _patientsInDB;
        /// <summary>
        /// Pairs an imported patient with the existing patient it is matched to and the action
        /// picked for it. Every entry starts as Ignore.
        /// </summary>
        class MigrPatients
        {
            public Patient Patient;
            public PatientSearchResult MatchedPatient;
            public ImportActionEnum SelectedAction;
        }


      /// <summary>
      /// Gate read by mainNavigator_Selecting. It is true only inside setCurrentPage, so clicking a
      /// tab can never switch pages.
      /// </summary>
      private bool _canChangePage=false;

        /// <summary>
        /// Connection to the legacy database, built on the first page. isNewVersion opens it
        /// directly to check and upgrade the schema.
        /// </summary>
        MigrationTool.Systems.Model.Infrastructure.Config.ConnectionStringBuilder obsoleteDatabaseConnection;

        /// <summary>
        /// konstuktor formy
        /// </summary>
        public ImportPatientsFromMPSystem()
        {
            // The designer marks the grid and its Import column read-only. The next lines reopen
            // them, so only the tick box can be edited while the name and identifier columns stay
            // read-only.
            InitializeComponent();

            // The OK button ("Importuj") runs the import itself through this handler.
            this.OnOKButtonClicked += new BaseDialog.OKButtonClicked(ImportPatientsFromMPSystem_OnOKButtonClicked);

            step7PatientsDataGridView.ReadOnly = false;
            importDataGridViewCheckBoxColumn1.ReadOnly = false;
        }

        /// <summary>
        /// pokazuj docokno importowania danych
        /// </summary>
        public void ShowImportDialog()
        {
            // OK stays hidden until a later page finds nothing left to resolve. showStep1(true)
            // clears every credential and path field before the dialog opens modally.
            this.okButton.Visible = false;
            showStep1(true);

            ShowDialog();
        }



        /// <summary>
        /// Cancels every page change the user starts on the navigator bar. Only setCurrentPage,
        /// which briefly raises _canChangePage, gets through.
        /// </summary>
        void mainNavigator_Selecting(object sender, ComponentFactory.Krypton.Navigator.KryptonPageCancelEventArgs e)
        {
   
            e.Cancel = !_canChangePage;
        }


        /// <summary>
        /// Lets the user pick a SQL Server instance from a search dialog. The server box is filled
        /// only when that dialog returns OK.
        /// </summary>
        private void chooseServerBtn_Click(object sender, EventArgs e)
        {
            SearchInstances si = new SearchInstances();
            if (si.ShowDialog("eMendium - szukanie serwera", "eMendium - szukanie serwera", "Po wybraniu naciśnij przycisk \"Wybierz\" aby wybrać serwer", "Wybierz") == DialogResult.OK)
                serverBox.Text = si.SelectedServer;
        }

        /// <summary>
        /// Validates the chosen source and points the static migration services at it, then loads
        /// all legacy patients. Every failure path resets the wait cursor and returns, leaving the
        /// user on this page.
        /// </summary>
        private void nextStep1Button_Click(object sender, EventArgs e)
        {
            // Any exception here, for example from the file copy or the patient load, falls
            // through to the catch, which reports that the server data could not be fetched.
            try
            {
                WaitCursorsManager.RaiseAddTask();
                if (step1ImportFromDBRadioButton.Checked)
                {
                    // Live-server branch: the credentials are first tested against the server the
                    // user named.
                    if (!DatabaseUsersManager.CheckSqlConnection(loginBox.Text, passwordBox.Text, serverBox.Text))
                    {
                        WaitCursorsManager.ResetTasks();
                        MpMessageBox.ShowError("Niepoprawny login lub hasło");
                        return;
                    }

                    // The legacy data is read from a database with the fixed name "gabonet" on
                    // that server, using the same login and password.
                    obsoleteDatabaseConnection = new ConnectionStringBuilder(serverBox.Text, "gabonet", loginBox.Text, passwordBox.Text);
                    _importObject.ObsoleteUnitsFactory = new LooseObsoleteRepositoryFactory(new DynamicDatabaseConfiguration(obsoleteDatabaseConnection, DatabaseMode.SQL));
                    
                    // These are static settings shared by the migration library, so they must be
                    // in place before the staff lookup and patient load that follow.
                    Migration.ObsoleteDatabaseConfig = new DynamicDatabaseConfiguration(obsoleteDatabaseConnection, DatabaseMode.SQL);
                    ObsoleteEncodeService.Login = loginBox.Text;
                    ObsoleteEncodeService.Password = passwordBox.Text;
                    ModernEncodeService.CryptKey = GabinetDAO.Common.CommonGabinetSettings.CryptKey;

                    // The login must also exist as a staff member inside the legacy database, on
                    // top of being a valid SQL login.
                    if (new StaffObsoleteRepositoryFactory().GetStaffRepository().FindByLogin(loginBox.Text) == null)
                    {
                        MpMessageBox.Show("W bazie danych nie istnieje użytkownik o podanym loginie");
                        WaitCursorsManager.ResetTasks();
                        return;
                    }

                    // In this branch the schema check runs after the staff lookup. When it fails
                    // or the user declines the upgrade, the wizard stays on this page.
                    if (!isNewVersion())
                    {
                        WaitCursorsManager.ResetTasks();
                        return;
                    }

                }
                else
                {
                    // Backup-file branch: the local Gabinet SQL instance is checked with the
                    // password passed through EncryptClass.EncryptData. Every later call to that
                    // instance receives the password in the same encrypted form.
                    if (!DatabaseUsersManager.CheckSqlConnection(step1LocalLoginTextBox.Text, EncryptClass.EncryptData(step1LocalPasswordTextBox.Text), GabinetModule.Managers.SQLBackup.SQL_BACKUP_INSTANCE))
                    {
                        WaitCursorsManager.ResetTasks();
                        MpMessageBox.ShowError("Niepoprawny login lub hasło do lokalnego serwera Gabinetu");
                        return;
                    }

                    // The backup must exist before anything is copied or restored.
                    if (!new FileInfo(step1FilePathTextBox.Text).Exists)
                    {
                        WaitCursorsManager.ResetTasks();
                        MpMessageBox.ShowError("Niepoprawny plik kopii zapasowej programu mpsystem");
                        return;
                    }

                    // The restore works from a copy in the user's temp folder with the same file
                    // name. Any earlier copy there is overwritten, and the copy is deleted once
                    // the restore returns.
                    String tempRestorePath = Path.Combine(Path.GetTempPath(), new FileInfo(step1FilePathTextBox.Text).Name);
                    File.Copy(step1FilePathTextBox.Text, tempRestorePath, true);

                    //Odtwarzanie kopii bazy i pobranie danych
                    mpsystemInstance = GabinetModule.Managers.SQLBackup.RestoreMPSystemDB(tempRestorePath, step1LocalLoginTextBox.Text, EncryptClass.EncryptData(step1LocalPasswordTextBox.Text));
                    if (new FileInfo(tempRestorePath).Exists)
                        File.Delete(tempRestorePath);
                    // An empty instance name means the restore did not produce a database, so the
                    // import stops here.
                    if (String.IsNullOrEmpty(mpsystemInstance))
                    {
                        WaitCursorsManager.RaiseFinishedTask();
                        return;
                    }

                    // The connection now targets the freshly restored database on the local
                    // instance with the local credentials. The MPSystem operator login entered
                    // above is used only by the encode service and the staff lookup.
                    obsoleteDatabaseConnection = new ConnectionStringBuilder(GabinetModule.Managers.SQLBackup.SQL_BACKUP_INSTANCE, mpsystemInstance, step1LocalLoginTextBox.Text, EncryptClass.EncryptData(step1LocalPasswordTextBox.Text));
                    Migration.ObsoleteDatabaseConfig = new DynamicDatabaseConfiguration(obsoleteDatabaseConnection, DatabaseMode.SQL);
                    _importObject.ObsoleteUnitsFactory = new LooseObsoleteRepositoryFactory(new DynamicDatabaseConfiguration(obsoleteDatabaseConnection, DatabaseMode.SQL));
                    // nazwa lub haslo operatora z MPSystem
                    ObsoleteEncodeService.Login = step1LoginTextBox.Text;
                    ObsoleteEncodeService.Password = step1PasswordTextBox.Text;
                    ModernEncodeService.CryptKey = GabinetDAO.Common.CommonGabinetSettings.CryptKey;

                    WaitCursorsManager.RaiseFinishedTask();

                    // In this branch the schema is checked before the login lookup. If the upgrade
                    // is refused or fails, the restored database is dropped straight away.
                    if (!isNewVersion())
                    {
                        if (!String.IsNullOrEmpty(mpsystemInstance))
                            GabinetModule.Managers.SQLBackup.DropLocalDatabase(mpsystemInstance, step1LocalLoginTextBox.Text, EncryptClass.EncryptData(step1LocalPasswordTextBox.Text));

                        WaitCursorsManager.ResetTasks();
                        return;
                    }

                    // The operator login must exist as a staff member in the restored database.
                    if (new StaffObsoleteRepositoryFactory().GetStaffRepository().FindByLogin(step1LoginTextBox.Text) == null)
                    {
                            MpMessageBox.Show("W bazie danych nie istnieje użytkownik o podanym loginie");
                            WaitCursorsManager.ResetTasks();
                            return;
                    }

                }

                // A new migration session is opened before the patients are loaded. FormClosing
                // closes it.
                MigrationSession.InitializeNewSession();
                _importObject.Patients = PatientRepository.GetAll().ToList();
                _importObject.ImportVisits = visitsImportCheckBox.Checked;
                WaitCursorsManager.ResetTasks();

                if (_importObject.Patients == null)
                {
                    MpMessageBox.Show("Nie udało się pobrać danych z serwera");
                    return;
                }

                // When the source has no patients, nothing moves on and no message is shown; the
                // wizard simply stays on the first page.
                if (_importObject.Patients.Count > 0)
                    showStep2(true);
            }
            catch (Exception)
            {
                WaitCursorsManager.ResetTasks();
                MpMessageBox.Show("Nie udało się pobrać danych z serwera");
            }
        }

        /// <summary>
        /// Returns true when the legacy database is at schema version 23, or once the user agrees
        /// to an upgrade that completes. It returns false when the user declines or any step
        /// throws; the error is logged and the connection is closed in finally.
        /// </summary>
        private bool isNewVersion()
        {
            // docelowo wersja 23
            SqlConnection conn = new SqlConnection(obsoleteDatabaseConnection.GetConnectionString());
            try
            {
                conn.Open();

                using (SqlCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = "select no from version";
                    // The version table holds a single number, which ExecuteScalar reads.
                    int version = int.Parse(cmd.ExecuteScalar().ToString());

                    if (version == 23)
                        return true;

                     // For a data source whose name does not contain "mpsystem", ExecuteAsAdmin1
                     // runs on the open connection. The matching REVERT is sent further down only
                     // under the same condition.
                     if (!conn.DataSource.ToLower().Contains("mpsystem"))
                    {
                        SQLConnectionManager.ExecuteAsAdmin1(conn);
                    }

                    if (MpMessageBox.Show("Należy zaktualizować podaną bazę danych, aby móc zaimportować dane. Czy chcesz zrobić to teraz?", "Gabinet", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // Scripts start from the version after the current one and run up to 22.
                        // Versions below 5, as well as 15 and 21, have no scripts. Starting at 20,
                        // the counter moves to 21, which is skipped, then runs 22, and the table
                        // is set to 23. Starting at 3, it runs 5 to 22 except 15 and 21.
                        version++;

                        for (; version < 23; version++)
                        {
                            if ((version >= 5) && (version != 15) && (version != 21))      //wyjatki nie majace wykladni w gaboneim
                            {
                                // Each version can contribute several statements. They run one by
                                // one on the same command and connection.
                                String[] wzorzec = Procedure.GetScripts(version);
                                foreach (String script in wzorzec)
                                {
                                    cmd.CommandText = script;
                                    cmd.ExecuteNonQuery();
                                }
                            }
                        }

                        // The stored version is set to 23 only after every script has run. Any
                        // script that throws skips this update, and the method returns false.
                        cmd.CommandText = "update version set no = 23";
                        cmd.ExecuteNonQuery();
                         if (!conn.DataSource.ToLower().Contains("mpsystem"))
                         {
                             // REVERT ends the EXECUTE AS context, so the connection returns to
                             // the caller's identity before it is closed.
                             cmd.CommandText = "revert";
                             cmd.ExecuteNonQuery();
                         }
                        return true;
                    }
                    return false;
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error during updating of mpsystem database");
                return false;
            }
            finally
            {
                if ((conn != null) && (conn.State != System.Data.ConnectionState.Closed))
                    conn.Close();
            }
        }


        /// <summary>
        /// Saves the choices on the visible mapping page, then checks for staff clashes. With none,
        /// OK is enabled here and the staff page is skipped; otherwise the staff page is built.
        /// </summary>
        private void nextStep3Button_Click(object sender, EventArgs e)
        {
            WaitCursorsManager.RaiseAddTask();
            readStep3();

            var migrSC = getConflictedStaff();

            if(migrSC.Keys.Count==0)
            {
                okButton.Visible = true;
                WaitCursorsManager.RaiseFinishedTask();
                okButton.Enabled = true;
                MpMessageBox.Show("Brak konfliktów w danych pacjentów. Kliknij \"importuj\" aby zaimportować dane");
                return;
            }

            showStep4(true, migrSC);
            WaitCursorsManager.RaiseFinishedTask();
        }

        /// <summary>
        /// The binding source holds the List&lt;Patient&gt; assigned in showStep2, so the cast
        /// holds. ResetBindings makes the grid re-read the changed Import flags.
        /// </summary>
        private void step7SelectAllButton_Click(object sender, EventArgs e)
        {
            foreach (Patient p in (List<Patient>)patientBindingSource.DataSource)
                p.Import = true;
            patientBindingSource.ResetBindings(false);
        }

        private void step7UnselectAllButton_Click(object sender, EventArgs e)
        {
            foreach (Patient p in (List<Patient>)patientBindingSource.DataSource)
                p.Import = false;
            patientBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Hands the DB panel and the file panel to the radio button's helpers whenever its checked
        /// state changes.
        /// </summary>
        private void step1ImportFromDBRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            step1ImportFromDBRadioButton.SetEnableControl(step1DBPanel);
            step1ImportFromDBRadioButton.SetDisabledControl(step1FilePanel);
        }

        /// <summary>
        /// The dialog filter shows only files named like an MPSystem backup. The path is copied
        /// into the text box only on OK.
        /// </summary>
        private void step1SearchFileButton_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
                step1FilePathTextBox.Text = openFileDialog1.FileName;
        }



        /// <summary>
        /// Going back to the first page keeps the entered credentials, because clearData is false.
        /// </summary>
        private void defaultButton1_Click(object sender, EventArgs e)
        {
            showStep1(false);
        }

        /// <summary>
        /// Going back to the patient list rebinds the same loaded patients, so their ticks are
        /// kept.
        /// </summary>
        private void defaultButton2_Click(object sender, EventArgs e)
        {
            showStep2(false);
        }

        /// <summary>
        /// Going back from the staff page reruns the patient conflict check against the current
        /// database. The mapping page is shown only if conflicts remain, and its existing controls
        /// and choices are kept because clearData is false.
        /// </summary>
        private void defaultButton3_Click(object sender, EventArgs e)
        {
            var patientsInDatabase = GabinetDAO.DataManagers.PatientDataManagers.PatientsManager.SearchPatientsByText(String.Empty, false);
           
            var migrPatients=ImportExportPatient.GetConflictedPatients(_importObject.PatientsToImport.Keys, patientsInDatabase);
            if (migrPatients.Keys.Count > 0)
                showStep3(false, null);
            else//jeżeli nie trzeba mapować wracamy do ekranu dla pacjentów
                showStep2(false);
        }

        /// <summary>
        /// Each paging button first checks the current page, so drawPage is called only with an
        /// index in range. drawPage saves the visible choices before redrawing.
        /// </summary>
        private void step3PagingPreviousPage_Click(object sender, EventArgs e)
        {
            if (_currPage > 0)
                drawPage(_currPage - 1);
        }

        private void step3PagingFirstPage_Click(object sender, EventArgs e)
        {
            if (_currPage != 0)
                drawPage(0);
        }

        private void step3PagingLastPage_Click(object sender, EventArgs e)
        {
            // Jumps to the last page, at index pages - 1.
            if (_currPage != pages)
                drawPage(pages - 1);
        }

        private void step3PagingNextPage_Click_1(object sender, EventArgs e)
        {

            // Moves forward only while a later page exists, that is while _currPage is below pages
            // - 1.
            if (_currPage < pages - 1)
                drawPage(_currPage + 1);
        }

        /// <summary>
        /// The only way pages change. The flag is raised just for the assignment, so the Selecting
        /// handler lets this one switch through and goes back to cancelling user clicks.
        /// </summary>
        void setCurrentPage(ComponentFactory.Krypton.Navigator.KryptonPage page)
        {
            _canChangePage = true;
            mainNavigator.SelectedPage = page;
            _canChangePage = false;
        }

        /// <summary>
        /// With clearData, every credential and file field is emptied and the live-server option is
        /// selected again.
        /// </summary>
        private void showStep1(bool clearData)
        {
            if (clearData)
            {
                loginBox.Text = String.Empty;
                passwordBox.Text = String.Empty;
                serverBox.Text = String.Empty;
                step1LoginTextBox.Text = String.Empty;
                step1PasswordTextBox.Text = String.Empty;
                step1FilePathTextBox.Text = String.Empty;
                step1LocalLoginTextBox.Text = String.Empty;
                step1LocalPasswordTextBox.Text = String.Empty;
                step1ImportFromDBRadioButton.Checked = true;
            }


            setCurrentPage(selectServerPage);
        }

        private void showStep2(bool clearData)
        {
            // The grid binds directly to the loaded list, so ticking a row changes Patient.Import
            // on the objects in _importObject.
            patientBindingSource.DataSource = _importObject.Patients;

            setCurrentPage(patientsPage);
        }


        /// <summary>
        /// Builds the patient-mapping page from the conflict dictionary when clearData is true.
        /// Otherwise it only switches to the page and keeps the current controls. OK becomes
        /// visible here only when there are no staff clashes.
        /// </summary>
        private void showStep3(bool clearData, Dictionary<Patient, PatientSearchResult> migr)
        {
            if(getConflictedStaff().Keys.Count==0)
                okButton.Visible = true;

            if (clearData)
            {
                // Each conflict gets an entry that starts with Ignore and the patient the conflict
                // check matched.
                step3Panel.Controls.Clear();

                this._migrPatients = new List<MigrPatients>();

                if (_patientsInDB == null)
                    _patientsInDB = GabinetDAO.DataManagers.PatientDataManagers.PatientsManager.SearchPatientsByText(String.Empty, false);

                foreach (Patient p in migr.Keys)
                {
                    this._migrPatients.Add(new MigrPatients()
                    {
                        MatchedPatient = migr[p],
                        Patient = p,
                        SelectedAction = ImportActionEnum.Ignore
                    });
                }


                // Rounds the page count up. For 45 conflicts, 45 / 20 is 2 and the remainder of 5
                // adds a third page, so pages 0 to 2 show 20, 20 and 5 entries.
                pages = _migrPatients.Count / 20;

                if (migr.Keys.Count % 20 > 0) pages++;

                drawPage(0);


            }

            setCurrentPage(patientsMappingPage);
        }

        /// <summary>
        /// Saves the choices on the page being left before clearing the panel. Skipping that would
        /// lose them, because the choices live only in the controls until readStep3 copies them
        /// back. Painting is blocked while the controls are rebuilt.
        /// </summary>
        void drawPage(int page)
        {
            readStep3();
            step3Panel.Controls.Clear();
            step3Panel.BlockPaint();

            WaitCursorsManager.RaiseAddTask();

            if (_patientsInDB == null)
                _patientsInDB = GabinetDAO.DataManagers.PatientDataManagers.PatientsManager.SearchPatientsByText(String.Empty, false);

            // Takes the 20 entries for this page; page 2 skips the first 40. Each control starts
            // from the action and matched patient saved in the entry.
            foreach (MigrPatients p in _migrPatients.Skip((20 * page)).Take(20))
            {
                GenericPatientsMapping<Patient> gpm = new GenericPatientsMapping<Patient>(p.Patient, p.MatchedPatient, _patientsInDB, -1);
                gpm.SelectedAction = p.SelectedAction;

                gpm.Dock = DockStyle.Top;
                step3Panel.Controls.Add(gpm);
            }
            WaitCursorsManager.RaiseFinishedTask();

            step3Panel.ResumePaint();
            _currPage = page;

            SetStep3NavigationButtons();
        }


        /// <summary>
        /// With 3 pages on page index 2, the label shows 3, Next and Last are disabled since 2 &lt;
        /// 2 is false, and First and Previous are enabled.
        /// </summary>
        void SetStep3NavigationButtons()
        {
            step3PagingCurrentPage.Text = (_currPage + 1).ToString();

            step3PagingLastPage.Enabled = step3PagingNextPage.Enabled = _currPage < pages - 1;
            step3PagingFirstPage.Enabled = step3PagingPreviousPage.Enabled = _currPage > 0;
        }

        /// <summary>
        /// Builds one staff-cell mapping control per conflicting staff member, from a fresh
        /// getConflictedStaff call rather than the migrSC argument. OK is then shown and enabled.
        /// </summary>
        private void showStep4(bool p, Dictionary<Staff, StaffCell> migrSC)
        {
            step4Panel.Controls.Clear();

            var conflicts = getConflictedStaff();


            foreach (Staff staff in conflicts.Keys)
            {
                var control = new MigrationStaffCellsMapping();
                control.SetStaffCell(staff, conflicts[staff]);
                control.Dock = DockStyle.Top;
                step4Panel.Controls.Add(control);
            }

            okButton.Visible = okButton.Enabled = true;
            setCurrentPage(staffMappingPage);
        }

        /// <summary>
        /// Runs the whole import through the manager with _importObject and returns its success
        /// flag, showing the wait cursor meanwhile.
        /// </summary>
        bool import()
        {
            WaitCursorsManager.RaiseAddTask();
            bool result = GabinetDAO.DataManagers.Migrations.MPSystemManager.ImportPatientsFromMPSystem(_importObject);
            WaitCursorsManager.RaiseFinishedTask();
            return result;
        }

        /// <summary>
        /// Reads the mappings from the page OK was pressed on: staff mappings on the staff page,
        /// otherwise the patient mappings. It then applies each patient choice and imports. The
        /// dialog closes with OK only on success; errors are logged and reported.
        /// </summary>
        void ImportPatientsFromMPSystem_OnOKButtonClicked()
        {
            try
            {
                if (mainNavigator.SelectedPage == staffMappingPage)
                {
                    // A staff member without a chosen cell stops the import before any patient
                    // choice is applied.
                    if(!readStep4()) 
                        return;//jeżeli klikamy przycisk importuj na zakładce z mapowaniem lekarzy - odczytaj mapowanie lekarzy
                }
                else
                {
                    readStep3(); //jeżeli klikamy przycisk importuj na zakładce z mapowaniem pacjentów- odczytaj mapowanie pacjentów
                }
                
                if (this._migrPatients != null)
                {
                    if (this._migrPatients.Count > 0)
                    {
                        foreach (MigrPatients mp in this._migrPatients)
                        {
                            // Entries for patients that are no longer ticked for import are
                            // skipped.
                            if (!this._importObject.PatientsToImport.Keys.Contains(mp.Patient))
                                continue;
                            // Ignore drops the patient from the import. Overwrite targets the
                            // matched existing patient. Addnew sets the target to null, the same
                            // value every ticked patient starts with in nextStep2Button_Click.
                            switch (mp.SelectedAction)
                            {
                                case ImportActionEnum.Ignore:
                                    this._importObject.PatientsToImport.Remove(mp.Patient);
                                    break;
                                case ImportActionEnum.Overwrite:
                                    this._importObject.PatientsToImport[mp.Patient] = mp.MatchedPatient;
                                    break;
                                case ImportActionEnum.Addnew:
                                    this._importObject.PatientsToImport[mp.Patient] = null;
                                    break;
                            }
                        }
                    }
                }

                if (!import())
                    MpMessageBox.Show("Błąd podczas importu danych");
                else
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Exception in  ImportPatientsFromMPSystem.ImportPatientsFromMPSystem_OnOKButtonClicked");
                MpMessageBox.Show("Wystąpił błąd podczas importu danych");
            }
        }

    
        /// <summary>
        /// Rebuilds MappingStaffs from every control on the staff page. At the first control with
        /// no chosen staff cell it warns and returns false, leaving the mappings read so far in
        /// MappingStaffs.
        /// </summary>
        private bool readStep4()
        {
            _importObject.MappingStaffs.Clear();

            foreach (MigrationStaffCellsMapping msc in step4Panel.Controls)
            {
                if (msc.SelectedStaffCellObject == null)
                {
                    MpMessageBox.Show("Należy wybrać wszystkich lekarzy, aby móc zaimportować dane");
                    return false;
                }

                _importObject.MappingStaffs.Add(msc.MigrationStaffObject, msc.SelectedStaffCellObject);
            }
            return true;
        }

        /// <summary>
        /// Copies each visible control's action and chosen patient back into its _migrPatients
        /// entry by patient reference. It assumes the panel holds only GenericPatientsMapping
        /// controls whose patients have entries.
        /// </summary>
        void readStep3()
        {
            foreach (GenericPatientsMapping<Patient> gpm in step3Panel.Controls)
            {
                _migrPatients.First(p => p.Patient == gpm.Patient).SelectedAction = gpm.SelectedAction;
                _migrPatients.First(p => p.Patient == gpm.Patient).MatchedPatient = gpm.SelectedPatient;
            }
        }

        
        /// <summary>
        /// Rebuilds PatientsToImport from the ticked rows, each with a null target. With no ticks
        /// it stops and asks the user to choose patients.
        /// </summary>
        private void nextStep2Button_Click(object sender, EventArgs e)
        {
            WaitCursorsManager.RaiseAddTask();
            _importObject.PatientsToImport.Clear();
            foreach (Patient p in _importObject.Patients)
                if (p.Import)
                    _importObject.PatientsToImport.Add(p, null);

            if (_importObject.PatientsToImport.Count == 0)
            {
                WaitCursorsManager.RaiseFinishedTask();
                MpMessageBox.Show("Wybierz pacjentów do importu");
                return;
            }

            var patientsInDatabase = GabinetDAO.DataManagers.PatientDataManagers.PatientsManager.SearchPatientsByText(String.Empty, false);
         
            // Any clash with an existing patient sends the user to the mapping page, which is
            // rebuilt with fresh choices.
            var migrPatients = ImportExportPatient.GetConflictedPatients(_importObject.PatientsToImport.Keys, patientsInDatabase);

            //jeżeli trzeba mapowac pacjentów
            if (migrPatients.Keys.Count > 0)
            {
                showStep3(true, migrPatients);
            }
            else
            {
                // Without patient clashes, the next step depends on staff. When visits are
                // imported and no staff clash, OK is enabled here; in every other case the staff
                // page is shown.
                var migrSC = getConflictedStaff();

                //jeżeli importujemy wizyty bez pacjentów, lekarzy to należy wyświetlić jakiś komunikat
                if (_importObject.ImportVisits && migrSC.Count == 0)
                {
                    okButton.Visible = okButton.Enabled = true;
                    okButton.Text = "Importuj";
                    WaitCursorsManager.RaiseFinishedTask();
                    MpMessageBox.Show("Brak konfliktów w danych pacjentów. Kliknij \"Importuj\" aby zaimportować dane");
                }
                else
                {
                    // pokaż ekran dla przyporządkowania lekarzowi komórki i dodania tych co nie występują w przychodni
                    showStep4(true, migrSC);
                }

            }

            WaitCursorsManager.RaiseFinishedTask();

        }

        /// <summary>
        /// Collects the legacy staff to check, and only when visits are imported: every legacy
        /// staff member plus any visit's staff not already in the list, judged by Contains.
        /// Otherwise null is passed. The list is compared with the staff cells of the current
        /// institute.
        /// </summary>
        public Dictionary<Staff, StaffCell> getConflictedStaff()
        {
            List<Staff> migrAllStaffs = null;

            if (_importObject.ImportVisits)
            {
                migrAllStaffs = StaffRepository.GetAllStaffs();

                foreach (var patient in _importObject.PatientsToImport.Keys)
                {
                    foreach (var visit in patient.Visits)
                    {
                        if (!migrAllStaffs.Contains(visit.Staff))
                            migrAllStaffs.Add(visit.Staff);
                    }
                }
            }

            List<StaffCell> allSC = StaffCellsManager.GetAllStaff_CellsByInstitute(GabinetDAO.Common.GabinetCurrent.CurrentInstitute.InstituteID);

            return ImportExportStaff.GetConflictedStaffs(migrAllStaffs, allSC);
        }




        /// <summary>
        /// On close, the database restored from a backup is dropped with the local credentials
        /// still in the text boxes. Then every event handler is unhooked, the binding source is
        /// disposed and the migration session opened on the first page is closed.
        /// </summary>
        private void ImportPatientsFromMPSystem_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!String.IsNullOrEmpty(mpsystemInstance))
                GabinetModule.Managers.SQLBackup.DropLocalDatabase(mpsystemInstance, step1LocalLoginTextBox.Text, EncryptClass.EncryptData(step1LocalPasswordTextBox.Text));

            this.FormClosing -= new System.Windows.Forms.FormClosingEventHandler(this.ImportPatientsFromMPSystem_FormClosing);
            this.OnOKButtonClicked -= new GabinetModule.UI.Dialogs.UIBaseDialog.OKButtonClicked(this.ImportPatientsFromMPSystem_OnOKButtonClicked);
            this.step3PagingNextPage.Click -= new System.EventHandler(this.step3PagingNextPage_Click_1);
            this.step3PagingLastPage.Click -= new System.EventHandler(this.step3PagingLastPage_Click);
            this.step3PagingFirstPage.Click -= new System.EventHandler(this.step3PagingFirstPage_Click);
            this.step3PagingPreviousPage.Click -= new System.EventHandler(this.step3PagingPreviousPage_Click);
            this.defaultButton3.Click -= new System.EventHandler(this.defaultButton3_Click);
            this.defaultButton2.Click -= new System.EventHandler(this.defaultButton2_Click);
            this.defaultButton1.Click -= new System.EventHandler(this.defaultButton1_Click);
            this.step1SearchFileButton.Click -= new System.EventHandler(this.step1SearchFileButton_Click);
            this.step1ImportFromDBRadioButton.CheckedChanged -= new System.EventHandler(this.step1ImportFromDBRadioButton_CheckedChanged);
            this.step7UnselectAllButton.Click -= new System.EventHandler(this.step7UnselectAllButton_Click);
            this.step7SelectAllButton.Click -= new System.EventHandler(this.step7SelectAllButton_Click);
            this.nextStep3Button.Click -= new System.EventHandler(this.nextStep3Button_Click);
            this.nextStep2Button.Click -= new System.EventHandler(this.nextStep2Button_Click);
            this.nextStep1Button.Click -= new System.EventHandler(this.nextStep1Button_Click);
            this.chooseServerBtn.Click -= new System.EventHandler(this.chooseServerBtn_Click);
            this.mainNavigator.Selecting -= new System.EventHandler<ComponentFactory.Krypton.Navigator.KryptonPageCancelEventArgs>(this.mainNavigator_Selecting);
            this.patientBindingSource.Dispose();

            MigrationSession.CloseSession();
        }
    }
}
