/*
 * Runs a nine-page wizard that imports units, staff and patients from an MPSystem database into
 * Gabinet. The source is either a live SQL Server or a backup file, which is restored as a
 * temporary database on the local backup instance. Step 1 builds the connection, may upgrade the
 * source schema, and loads the units. Each later "next" handler copies the grid checkboxes or
 * mapping controls into the dictionaries on `_importObject`, then calls a `showStepN` method,
 * which moves the navigator through `setCurrentPage`. The OK button appears only on a page that
 * ends the wizard for the chosen data; its handler reads that page and runs `import`, which also
 * drops any restored database.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using renneMex.Controls.Dialogs;
using renneMex.Controls.Controls;
using ComponentFactory.Krypton.Navigator;
using GabinetModule.Managers;
using GabinetDAO;
using MigrationTool.Systems.Model;
using GabinetDAO.UIObjects.Migration;
using MigrationTool.Systems.Model.Migration;
using System.IO;
using CommonModule;
using System.Linq;
using System.Data.SqlClient;
using GabinetDAO.UIObjects;
using GabinetModule.UI.Controls.MigrationControls;
using GabinetModule.UI.Dialogs.Login;
using GabinetModule.UI.Dialogs.OtherDialogs;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.StaffAssociation;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.PatientAssociation;
using MigrationTool.Systems.Model.ObsoleteSystem.Repositories;
using MigrationTool.Systems.Model.ObsoleteSystem.Repositories.StaffRepository;
using MigrationTool.Systems.Model.ObsoleteSystem.Repositories.PatientsRepository;
using MigrationTool.Systems.Model.ObsoleteSystem.RepositoryFactory;
using MigrationTool.Systems.Model.Services;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.Common;

namespace GabinetModule.UI.Dialogs.ImportBackups
{
	public partial class ImportFromMPSystem : UIBaseDialog
	{
		/// <summary>
		/// Holds the name of the database restored from a backup file. It is set only on the file
		/// path of step 1. Non-empty means a temporary database exists that must be dropped on
		/// cancel, on a failed step 1 check, or after import.
		/// </summary>
		private string mpsystemInstance = string.Empty;
        private MigrationTool.Systems.Model.Infrastructure.Config.ConnectionStringBuilder modernDatabaseConnection;
        /// <summary>
        /// Built in step 1 for either source and reused by `isNewVersion` and `showStep5` to reach
        /// the source database.
        /// </summary>
        private MigrationTool.Systems.Model.Infrastructure.Config.ConnectionStringBuilder obsoleteDatabaseConnection;
        private MigrationTool.Systems.Model.Infrastructure.Config.ConnectionStringBuilder backupDatabaseConnection;
        /// <summary>
        /// Holds the wizard's shared state. It receives the loaded `Units`, `Staffs` and `Patients`
        /// lists and the `UnitsToImport`, `StaffsToImport` and `PatientsToImport` maps. The
        /// progress dialog in `import` then consumes it.
        /// </summary>
        private ImportedDataFromMPSystem _importObject = new ImportedDataFromMPSystem();
        /// <summary>
        /// When true, the patient mapping page is skipped: step 7 goes straight to step 9, and Back
        /// from step 9 returns to step 7.
        /// </summary>
        private bool _cleanDatabase = false;
        /// <summary>
        /// Only `setCurrentPage` sets this to true, so `mainNavigator_Selecting` cancels every page
        /// change the user starts by clicking a tab.
        /// </summary>
        private bool _canChangePage;

		public ImportFromMPSystem()
		{
			InitializeComponent();
			// The designer marks the grid read-only; clearing that lets the `Import` checkbox
			// column be edited.
			step3InstitutesDataGridView.ReadOnly = false;
		}

        /// <summary>
        /// Drops the database restored from a backup file, if there is one, so a cancelled wizard
        /// leaves nothing on the local backup instance. The local password goes through
        /// `EncryptClass.EncryptData`, in the same form used to restore the database.
        /// </summary>
        private void ImportFromMPSystem_OnCancelButtonClicked()
        {
            if (!String.IsNullOrEmpty(mpsystemInstance))
            {
                SQLBackup.DropLocalDatabase(mpsystemInstance, step1LocalLoginTextBox.Text, CommonModule.EncryptClass.EncryptData(step1LocalPasswordTextBox.Text));
            }
        }

        /// <summary>
        /// Returns true when the source schema is at version 23, or after the user agrees to an
        /// upgrade and every script runs. Returns false when the user declines or anything throws.
        /// </summary>
        private bool isNewVersion()
        {
            SqlConnection mpSystemCon = new SqlConnection(obsoleteDatabaseConnection.GetConnectionString());
            try
            {
                mpSystemCon.Open();
                
                using (SqlCommand command = mpSystemCon.CreateCommand())
                {
                    command.CommandText = "select no from version";
                    // A missing or non-numeric value throws here. The catch below turns that into
                    // false.
                    int versionNo = int.Parse(command.ExecuteScalar().ToString());
                    if (versionNo == 23)
                    {
                        //Baza jest aktualna
                        return true;
                    }
                    // The admin switch, and the matching `revert` below, are used only when the
                    // server's data source name does not contain "mpsystem".
                    if (!mpSystemCon.DataSource.ToLower().Contains("mpsystem"))
                    {
                        GabinetDAO.SQLConnectionManager.ExecuteAsAdmin1(mpSystemCon);
                    }
                    if (MpMessageBox.Show("Należy zaktualizować podaną bazę danych, aby móc zaimportować dane. Czy chcesz zrobić to teraz?",
                        "Gabinet", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        
                        // Starts after the stored version, so its own scripts are not rerun. For
                        // example, stored version 12 runs scripts 13 to 22, skipping 15 and 21,
                        // and then writes 23. A stored version above 23 skips the loop but is
                        // still rewritten to 23.
                        versionNo++;
                        for (; versionNo < 23; versionNo++)
                        {
                            if (versionNo < 5 || versionNo == 15 || versionNo == 21)
                            {
                                //  zostawione puste w celu ujednolicenia numeracji ze skryptami migracji
                                continue;
                            }

                            foreach (string scrip in Procedure.GetScripts(versionNo))
                            {
                                command.CommandText = scrip;
                                command.ExecuteNonQuery();
                            }
                        }
                        // Runs on the same open connection and command as the scripts, after all
                        // of them succeed.
                        command.CommandText = "update version set no = 23";
                        command.ExecuteNonQuery();
                        if (!mpSystemCon.DataSource.ToLower().Contains("mpsystem"))
                        {
                            // In T-SQL, `revert` ends an impersonation context. It is issued under
                            // the same condition as the `ExecuteAsAdmin1` call above.
                            command.CommandText = "revert";
                            command.ExecuteNonQuery();
                        }
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                // No transaction is opened here, so scripts that ran before a failure stay
                // applied. The version row keeps its old value.
                SelteTix.SelteTix.LogError(ex, "Error during updating of mpsystem database");
                return false;
            }
            finally
            {
                if (mpSystemCon != null && mpSystemCon.State != ConnectionState.Closed)
                {
                    mpSystemCon.Close();
                }
            }
        }

        /// <summary>
        /// Reads the inputs of whichever page is showing when OK is pressed, then runs the import.
        /// Only pages 4, 6 and 9 can show OK, so only their inputs need reading here. On success
        /// the dialog closes with OK. On failure it stays open.
        /// </summary>
        private void ImportFromMPSystem_OnOKButtonClicked()
        {
            try
            {
                if (mainNavigator.SelectedPage == patientInstitutePage)
                {
                    // A null unit means patients are added to all selected units. Otherwise a unit
                    // must be picked from the combo box.
                    if (step9AllRadioButton.Checked)
                    {
                        _importObject.ImportPatientsToUnit = null;
                    }
                    else
                    {
                        if (step9InstitutesComboBox.SelectedItem == null)
                        {
                            MpMessageBox.Show("Wybierz świadczeniodawcę");
                            return;
                        }

                        _importObject.ImportPatientsToUnit = (Units)step9InstitutesComboBox.SelectedItem;
                    }
                }

                if (mainNavigator.SelectedPage == unitsMigrationPage)
                {
                    // `readStep4` returns false and shows a message when any unit still has no
                    // type chosen.
                    if (!readStep4())
                    {
                        return;
                    }
                }

                if (mainNavigator.SelectedPage == usersMappingPage)
                {
                    readStep5();
                }

                if (!import())
                {
                    MpMessageBox.Show("Błąd podczas importu danych");
                    return;
                }
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception)
            {
                MpMessageBox.Show("Błąd podczas migracji danych");
                return;
            }
        }

        /// <summary>
        /// Entry point that attaches the OK and cancel handlers, clears step 1, hides OK until a
        /// finishing page, and subscribes the completion message before showing the dialog modally.
        /// </summary>
        public DialogResult ShowImportDialog()
        {
            OnOKButtonClicked += ImportFromMPSystem_OnOKButtonClicked;
            OnCancelButtonClicked += ImportFromMPSystem_OnCancelButtonClicked;
            showStep1(true);
            step3InstitutesDataGridView.ReadOnly = false;
            importDataGridViewCheckBoxColumn.ReadOnly = false;
            okButton.Visible = false;
            Migration.AfterMigrationComplited += AfterFinishMigration;
            return ShowDialog();
        }

        /// <summary>
        /// Same as `ShowImportDialog`, except no OK handler is attached, so pressing OK runs no
        /// import from this class.
        /// </summary>
        public DialogResult ShowImportNewDialog()
        {
            OnCancelButtonClicked += ImportFromMPSystem_OnCancelButtonClicked;
            showStep1(true);
            step3InstitutesDataGridView.ReadOnly = false;
            importDataGridViewCheckBoxColumn.ReadOnly = false;
            okButton.Visible = false;
            Migration.AfterMigrationComplited += AfterFinishMigration;
            return ShowDialog();
        }

		/// <summary>
		/// Builds `UnitsToImport` from either all loaded units or the rows whose `Import` checkbox
		/// is set. Every value starts as null until a type is chosen on step 4.
		/// </summary>
		private void nextStep3Button_Click(object sender, EventArgs e)
		{
            WaitCursorsManager.RaiseAddTask();
			if (step3AllInsRadioButton1.Checked)
			{
				_importObject.UnitsToImport.Clear();
                foreach (Units unit in _importObject.Units)
                {
                    _importObject.UnitsToImport.Add(unit, null);
                }
			}
			else
			{
				_importObject.UnitsToImport.Clear();
				foreach (DataGridViewRow row in step3InstitutesDataGridView.Rows)
				{
                    // Each row is bound to a `Units` object, and the checkbox column edits its
                    // `Import` property directly.
                    if (((Units)row.DataBoundItem).Import)
					{
                        _importObject.UnitsToImport.Add((Units)row.DataBoundItem, null);
					}
					
				}
			}
            // An empty selection stops the wizard on step 3 with a message.
            if (_importObject.UnitsToImport.Count == 0)
            {
                WaitCursorsManager.RaiseFinishedTask();
                MpMessageBox.Show("Wybierz świadczeniodawców, których chcesz importować");
                return;
            }
			WaitCursorsManager.RaiseFinishedTask();
			showStep4(true);
		}

		public ImportedDataFromMPSystem ImportObject
		{
			get { return _importObject; }
			set { _importObject = value; }
		}

		/// <summary>
		/// Set by the caller before the dialog is shown. When true, patient mapping (step 8) is
		/// skipped.
		/// </summary>
		public bool CleanDatabase
		{
			get { return _cleanDatabase; }
			set { _cleanDatabase = value; }
		}

		/// <summary>
		/// Opens the server search dialog and copies the chosen server name into the server box
		/// only when the user confirms.
		/// </summary>
		private void chooseServerBtn_Click(object sender, EventArgs e)
		{
			SearchInstances search = new SearchInstances();
			if (search.ShowDialog("eMendium - szukanie serwera", "eMendium - szukanie serwera",
				"Po wybraniu naciśnij przycisk \"Wybierz\" aby wybrać serwer", "Wybierz") == DialogResult.OK)
			{
				serverBox.Text = search.SelectedServer;
			}
		}

		/// <summary>
		/// Subscribed to `Migration.AfterMigrationComplited`; it supplies the message reported once
		/// migration completes.
		/// </summary>
		public string AfterFinishMigration()
		{
			return "Dane zostały zaimportowane.";
		}

        public string MpsystemInstance
        {
            get { return mpsystemInstance; }
            set { mpsystemInstance = value; }
        }

		/// <summary>
		/// Step 1: validates the chosen source, connects to it, may upgrade it, checks the MPSystem
		/// credentials, and loads the units. Step 2 opens only if at least one unit was read. Every
		/// failure path returns without leaving this page.
		/// </summary>
		private void nextStep1Button_Click(object sender, EventArgs e)
		{
            try
            {
                WaitCursorsManager.RaiseAddTask();
                // Discards pooled connections so each attempt opens fresh ones, for example after
                // a restored database was dropped.
                SqlConnection.ClearAllPools();
                if (step1ImportFromDBRadioButton.Checked)
                {
                    // Checks the SQL login and password against the chosen server before anything
                    // else is built.
                    if (!DatabaseUsersManager.CheckSqlConnection(loginBox.Text, passwordBox.Text, serverBox.Text))
                    {
                        WaitCursorsManager.ResetTasks();
                        MpMessageBox.ShowError("Niepoprawny login lub hasło");
                        return;
                    }

                    // The database name "gabonet" is fixed on this path. Only the server and
                    // credentials come from the form.
                    obsoleteDatabaseConnection = new MigrationTool.Systems.Model.Infrastructure.Config.ConnectionStringBuilder(serverBox.Text, "gabonet", loginBox.Text, passwordBox.Text);
                    
                    // This static configuration is shared with the migration code. It is set
                    // before the factory so both point at the same database.
                    Migration.ObsoleteDatabaseConfig = new MigrationTool.Systems.Model.Infrastructure.Config.DynamicDatabaseConfiguration(obsoleteDatabaseConnection, MigrationTool.Systems.Model.Infrastructure.Config.DatabaseMode.Testing);
                    
                    _importObject.ObsoleteUnitsFactory = new LooseObsoleteRepositoryFactory(new MigrationTool.Systems.Model.Infrastructure.Config.DynamicDatabaseConfiguration(obsoleteDatabaseConnection, MigrationTool.Systems.Model.Infrastructure.Config.DatabaseMode.Testing));
                    if (!isNewVersion())
                    {
                        WaitCursorsManager.ResetTasks();
                        return;
                    }

                    // The encode service holds the credentials statically. `IsCorrectPassword` is
                    // checked only after they are set, so the order matters.
                    ObsoleteEncodeService.Login = loginBox.Text;
                    ObsoleteEncodeService.Password = passwordBox.Text;
                    ModernEncodeService.CryptKey = GabinetDAO.Common.CommonGabinetSettings.CryptKey;
                    if (!ObsoleteEncodeService.IsCorrectPassword)
                    {
                        WaitCursorsManager.ResetTasks();
                        MpMessageBox.ShowError("Niepoprawny login lub hasło do serwera mpsystem-u.");
                        return;
                    }

                    _importObject.Units = UnitsRepository.GetAllUnits(_importObject.ObsoleteUnitsFactory);
                    WaitCursorsManager.RaiseFinishedTask();
                }
                else
                {
                    // The file path is checked for existence before any SQL work starts.
                    if (!new FileInfo(step1FilePathTextBox.Text).Exists)
                    {
                        WaitCursorsManager.ResetTasks();
                        MpMessageBox.ShowError("Niepoprawny plik kopii zapasowej programu mpsystem");
                        return;
                    }

                    // The local server is always `SQLBackup.SQL_BACKUP_INSTANCE`. The local
                    // password is checked in its encrypted form, matching how restore and drop
                    // receive it.
                    if (!DatabaseUsersManager.CheckSqlConnection(step1LocalLoginTextBox.Text, 
                        CommonModule.EncryptClass.EncryptData(step1LocalPasswordTextBox.Text), SQLBackup.SQL_BACKUP_INSTANCE))
                    {
                        WaitCursorsManager.ResetTasks();
                        MpMessageBox.ShowError("Niepoprawny login lub hasło do lokalnego serwera Gabinetu");
                        return;
                    }

                    // Copies the backup into the temp folder under its own file name, overwriting
                    // any earlier copy. For example, `D:\kopie\mpsystem2_a.bak` becomes
                    // `<temp>\mpsystem2_a.bak`. The restore then reads the copy.
                    string tempPath = System.IO.Path.Combine(System.IO.Path.GetTempPath(),
                        new FileInfo(step1FilePathTextBox.Text).Name);
                    System.IO.File.Copy(step1FilePathTextBox.Text, tempPath, true);
                    mpsystemInstance = SQLBackup.RestoreMPSystemDB(tempPath, step1LocalLoginTextBox.Text, EncryptClass.EncryptData(step1LocalPasswordTextBox.Text));
                    // The temp copy is deleted whether or not the restore produced a database.
                    if (new FileInfo(tempPath).Exists)
                    {
                        System.IO.File.Delete(tempPath);
                    }

                    // An empty name means the restore produced no database, so step 1 stops.
                    if (String.IsNullOrEmpty(mpsystemInstance))
                    {
                        WaitCursorsManager.ResetTasks();
                        return;
                    }

                    obsoleteDatabaseConnection = new MigrationTool.Systems.Model.Infrastructure.Config.ConnectionStringBuilder(
                        SQLBackup.SQL_BACKUP_INSTANCE, mpsystemInstance, step1LocalLoginTextBox.Text,
                        EncryptClass.EncryptData(step1LocalPasswordTextBox.Text));
                    Migration.ObsoleteDatabaseConfig = new MigrationTool.Systems.Model.Infrastructure.Config.DynamicDatabaseConfiguration(obsoleteDatabaseConnection, MigrationTool.Systems.Model.Infrastructure.Config.DatabaseMode.Testing);
                    
                    _importObject.ObsoleteUnitsFactory = new LooseObsoleteRepositoryFactory(new MigrationTool.Systems.Model.Infrastructure.Config.DynamicDatabaseConfiguration(obsoleteDatabaseConnection, MigrationTool.Systems.Model.Infrastructure.Config.DatabaseMode.Testing));
                    // If the upgrade is declined or fails, the restored database is dropped and
                    // the name cleared, so cancel or a retry does not drop it again.
                    if (!isNewVersion())
                    {
                        if (!String.IsNullOrEmpty(mpsystemInstance))
                        {
                            SQLBackup.DropLocalDatabase(
                                mpsystemInstance, step1LocalLoginTextBox.Text,
                                EncryptClass.EncryptData(step1LocalPasswordTextBox.Text));
                            mpsystemInstance = string.Empty;
                        }
                        return;
                    }
                    // This path verifies with the backup's own login and password fields, not the
                    // live server fields.
                    ObsoleteEncodeService.Login = step1LoginTextBox.Text;
                    ObsoleteEncodeService.Password = step1PasswordTextBox.Text;
                    ModernEncodeService.CryptKey = GabinetDAO.Common.CommonGabinetSettings.CryptKey;
                    // A wrong MPSystem password also drops the restored database before reporting
                    // the error.
                    if (!ObsoleteEncodeService.IsCorrectPassword)
                    {
                        if (!String.IsNullOrEmpty(mpsystemInstance))
                        {
                            SQLBackup.DropLocalDatabase(
                                mpsystemInstance, step1LocalLoginTextBox.Text,
                                EncryptClass.EncryptData(step1LocalPasswordTextBox.Text));
                            mpsystemInstance = string.Empty;
                        }
                        WaitCursorsManager.ResetTasks();
                        MpMessageBox.ShowError("Niepoprawny login lub hasło do serwera mpsystem-u.");
                        return;
                    }

                    _importObject.Units = UnitsRepository.GetAllUnits(_importObject.ObsoleteUnitsFactory);
                    WaitCursorsManager.ResetTasks();
                }
                // A null or empty unit list shows a message and keeps the user on step 1. A new
                // migration session starts only when data was actually read.
                if (_importObject.Units != null && _importObject.Units.Count > 0)
                {
                    MigrationSession.InitializeNewSession();
                    showStep2(true);
                }
                else
                {
                    MpMessageBox.Show("Nie udało się pobrać danych z serwera lub baza jest pusta");
                }
            }
            catch (Exception)
            {
                WaitCursorsManager.RaiseFinishedTask();
                MpMessageBox.Show("Nie udało się pobrać danych z serwera");
                return;
            }
            finally
            {
                // Resets the wait-cursor task count on every exit path, whatever the branches
                // above did.
                WaitCursorsManager.ResetTasks();
            }
		}
        

		/// <summary>
		/// Institutes are mandatory. Users and patients are taken as checked, and the checkbox
		/// cascade below ensures patients imply users and users imply institutes.
		/// </summary>
		private void nextStep2Button_Click(object sender, EventArgs e)
		{
			if (!step2InstitutesCheckBox.Checked)
			{
				MpMessageBox.Show("Zaznacz dane, które chcesz importować");
				return;
			}
			_importObject.ImportInstitutes = step2InstitutesCheckBox.Checked;
			_importObject.ImportPatients = step2PatientsCheckBox.Checked;
			_importObject.ImportUsers = step2UsersCheckBox.Checked;
			WaitCursorsManager.RaiseAddTask();
			showStep3(true);
			WaitCursorsManager.RaiseFinishedTask();
		}

		private void step3SelectedInsRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			renneMex.Controls.ControlsManager.SetEnableControl(step3SelectedInsRadioButton, step3InstitutesDataGridView);
		}

		/// <summary>
		/// Unchecking institutes unchecks and disables users, which in turn clears patients through
		/// that checkbox's handler. It also disables the next button.
		/// </summary>
		private void step2InstitutesCheckBox_CheckedChanged(object sender, EventArgs e)
		{
            if (!step2InstitutesCheckBox.Checked)
            {
                step2UsersCheckBox.Checked = false;
            }
			step2UsersCheckBox.Enabled = step2InstitutesCheckBox.Checked;
			nextStep2Button.Enabled = step2InstitutesCheckBox.Checked;
		}

		/// <summary>
		/// Unchecking users unchecks and disables patients, so patients can never be imported
		/// without users.
		/// </summary>
		private void step2UsersCheckBox_CheckedChanged(object sender, EventArgs e)
		{
            if (!step2UsersCheckBox.Checked)
            {
                step2PatientsCheckBox.Checked = false;
            }
			step2PatientsCheckBox.Enabled = step2UsersCheckBox.Checked;
		}

        /// <summary>
        /// Writes the type chosen in each unit mapping control back into `UnitsToImport`, then
        /// rejects the step if any unit still maps to null. For example, two selected units with
        /// one type chosen return false with a message.
        /// </summary>
        private bool readStep4()
        {
            WaitCursorsManager.RaiseFinishedTask();
            foreach (Control control in step4Panel.Controls)
            {
                MigrationUnitsMapping unitsMapping = control as MigrationUnitsMapping;
                if (unitsMapping != null)
                {
                    _importObject.UnitsToImport[unitsMapping.MigrationUnitObject] = unitsMapping.SelectedUnitTypeObject;
                }
            }
            foreach (Units unit in _importObject.UnitsToImport.Keys)
            {
                if (_importObject.UnitsToImport[unit] == null)
                {
                    WaitCursorsManager.RaiseFinishedTask();
                    MpMessageBox.Show("Wybierz typy świadczeniodawców");
                    return false;
                }
            }
            return true;
        }

		/// <summary>
		/// Moves to the users page only when every unit has a type.
		/// </summary>
		private void nextStep4_Click(object sender, EventArgs e)
		{
            if (readStep4())
            {
                showStep5(true);
            }
		}

		/// <summary>
		/// Wired to the next button on the users page. It builds `StaffsToImport` from the staff
		/// whose `Import` flag is set, each initially mapped to null. An empty selection stops with
		/// a message.
		/// </summary>
		private void nextStep4Button_Click(object sender, EventArgs e)
		{
            WaitCursorsManager.RaiseAddTask();

			_importObject.StaffsToImport.Clear();
			foreach (Staff staff in _importObject.Staffs)
			{
				if (staff.Import)
				{
					_importObject.StaffsToImport.Add(staff, null);
				}
			}
           
			if (_importObject.StaffsToImport.Count == 0)
			{
                WaitCursorsManager.RaiseFinishedTask();
				MpMessageBox.Show("Wybierz użytkowników do importu");
				return;
			}
			showStep6(true);
		}

		/// <summary>
		/// Wired to the next button on the users mapping page. It saves the user mappings, then
		/// loads the patients page.
		/// </summary>
		private void nextStep5Button_Click(object sender, EventArgs e)
		{
            WaitCursorsManager.RaiseAddTask();
			readStep5();
			showStep7(true);
            WaitCursorsManager.RaiseFinishedTask();
		}
		/// <summary>
		/// Copies the chosen Gabinet user for each imported staff member into `StaffsToImport`.
		/// Unlike unit types, a null selection is stored without complaint.
		/// </summary>
		private void readStep5()
		{
			foreach (Control control in step5Panel.Controls)
			{
				MigrationUsersMapping userMapping = control as MigrationUsersMapping;
				if (userMapping != null)
				{
					_importObject.StaffsToImport[userMapping.MigrationStaffObject] = userMapping.SelectedNewStaffObject;
				}
			}
		}

		/// <summary>
		/// Builds `PatientsToImport` from the patients whose `Import` flag is set. An empty
		/// selection stops with a message; otherwise it goes to mapping or straight to unit choice.
		/// </summary>
		private void nextStep7Button_Click(object sender, EventArgs e)
		{
            WaitCursorsManager.RaiseAddTask();

			_importObject.PatientsToImport.Clear();
			foreach (Patient patient in _importObject.Patients)
			{
				if (patient.Import)
				{
                    _importObject.PatientsToImport.Add(patient, null);					
				}
			}

			if (_importObject.PatientsToImport.Count == 0)
			{
                WaitCursorsManager.RaiseFinishedTask();
				MpMessageBox.Show("Wybierz pacjentów do importu");
				return;
			}
			if(_cleanDatabase)
			{
				showStep9(true);
			}
			else
			{
				showStep8(true);
			}
            WaitCursorsManager.RaiseFinishedTask();
		}

		/// <summary>
		/// Stores the Gabinet patient chosen in each mapping control against its imported patient,
		/// then moves to step 9.
		/// </summary>
		private void nextStep8Button_Click(object sender, EventArgs e)
		{
            WaitCursorsManager.RaiseAddTask();

			foreach(Control control in step8Panel.Controls)
			{
				MigrationPatientsMapping patientMapping = control as MigrationPatientsMapping;
				if (patientMapping != null)
				{
                    _importObject.PatientsToImport[patientMapping.MigrationPatientObject] = patientMapping.SelectedPatient;
				}
			}
			
			showStep9(true);
            WaitCursorsManager.RaiseFinishedTask();
		}

		private void step9selectRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			renneMex.Controls.ControlsManager.SetEnableControl(step9selectRadioButton, step9InstitutesComboBox);
		}

		/// <summary>
		/// Cancels every navigator selection made while `_canChangePage` is false, so only code can
		/// move between pages.
		/// </summary>
		private void mainNavigator_Selecting(object sender, KryptonPageCancelEventArgs e)
		{
			e.Cancel = !_canChangePage;
		}

		private void backStepButton_Click(object sender, EventArgs e)
		{
			try
			{
                // Each Back button's Tag holds the step number to return to. Passing false keeps
                // the data already entered on that page. OK is hidden on the way back; showStep4
                // and showStep6 show it again where that page ends the wizard.
                okButton.Visible = false;
                // A Tag that is not a number throws and is logged below. A number outside 1 to 8
                // leaves the page unchanged.
                switch (int.Parse(((DefaultButton)sender).Tag.ToString()))
                {
                    case 1:
                        showStep1(false);
                        break;
                    case 2:
                        showStep2(false);
                        break;
                    case 3:
                        showStep3(false);
                        break;
                    case 4:
                        showStep4(false);
                        break;
                    case 5:
                        showStep5(false);
                        break;
                    case 6:
                        showStep6(false);
                        break;
                    case 7:
                        showStep7(false);
                        break;
                    // Tag 8 belongs to the Back button on step 9. With a clean database, step 8
                    // was skipped, so Back returns to step 7.
                    case 8:
                        if (_cleanDatabase)
                        {
                            showStep7(false);
                        }
                        else
                        {
                            showStep8(false);
                        }
                        break;
                }
			}
			catch (Exception ex)
			{
				SelteTix.SelteTix.LogError(ex, "Error in ImportFromMPSystem");
				MpMessageBox.ShowError("Błąd programu");
			}
		}

		private void step5SelectAllButton_Click(object sender, EventArgs e)
		{
			setImportStaff(true);
		}

		private void step5unselectAllButton_Click(object sender, EventArgs e)
		{
			setImportStaff(false);
		}

		private void step7SelectAllButton_Click(object sender, EventArgs e)
		{
			setImportPatients(true);
		}

		private void step7UnselectAllButton_Click(object sender, EventArgs e)
		{
			setImportPatients(false);
		}

		/// <summary>
		/// Sets every loaded patient's `Import` flag. `ResetBindings(false)` makes the grid reread
		/// every row so the checkboxes show the new values.
		/// </summary>
		private void setImportPatients(bool import)
		{
            foreach (Patient patient in _importObject.Patients)
			{
                patient.Import = import;
			}
			patientBindingSource.ResetBindings(false);
		}

		/// <summary>
		/// Same as `setImportPatients`, for the loaded staff list and its grid.
		/// </summary>
		private void setImportStaff(bool import)
		{            
			foreach (Staff staff in _importObject.Staffs)
			{
				staff.Import = import;
			}
            staffBindingSource.ResetBindings(false);
		}

		/// <summary>
		/// Switches which of the two step 1 panels is usable according to the DB radio button.
		/// </summary>
		private void step1ImportFromDBRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			renneMex.Controls.ControlsManager.SetEnableControl(step1ImportFromDBRadioButton, step1DBPanel);
            renneMex.Controls.ControlsManager.SetDisabledControl(step1ImportFromDBRadioButton, step1FilePanel);
		}

        private void step1SearchFileButton_Click(object sender, EventArgs e)
        {
            // Only a confirmed file choice replaces the path. Cancelling the dialog keeps the
            // current text.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                step1FilePathTextBox.Text = openFileDialog1.FileName;
            }
        }

        /// <summary>
        /// Opens the navigator gate only for this one assignment, so the `Selecting` handler lets
        /// it through.
        /// </summary>
        private void setCurrentPage(KryptonPage page)
        {
            _canChangePage = true;
            mainNavigator.SelectedPage = page;
            _canChangePage = false;
        }

        /// <summary>
        /// With `clearData`, empties every credential, server and file field and returns to the
        /// live-server option. Back passes false so the entries survive.
        /// </summary>
        private void showStep1(bool clearData)
        {
            if (clearData)
            {
                loginBox.Text = string.Empty;
                passwordBox.Text = string.Empty;
                serverBox.Text = string.Empty;
                step1LoginTextBox.Text = string.Empty;
                step1PasswordTextBox.Text = string.Empty;
                step1FilePathTextBox.Text = string.Empty;
                step1LocalLoginTextBox.Text = string.Empty;
                step1LocalPasswordTextBox.Text = string.Empty;
                step1ImportFromDBRadioButton.Checked = true;
            }
            setCurrentPage(selectServerPage);
        }

        private void showStep2(bool clearData)
        {
            if (clearData)
            {
                // Institutes is checked first, so its handler enables users before users is
                // checked, and likewise for patients.
                step2InstitutesCheckBox.Checked = true;
                step2UsersCheckBox.Checked = true;
                step2PatientsCheckBox.Checked = true;
            }
            setCurrentPage(selectDataPage);
        }

        /// <summary>
        /// Rebinds the grid directly to the loaded units list and makes the checkbox column
        /// editable again each time the page is shown.
        /// </summary>
        private void showStep3(bool clearData)
        {
            if (clearData)
            {
                step3AllInsRadioButton1.Checked = true;
            }
            step3InstitutesDataGridView.ReadOnly = false;
            importDataGridViewCheckBoxColumn.ReadOnly = false;
            step3InstitutesDataGridView.DataSource = _importObject.Units;
            setCurrentPage(institutesPage);
        }

        /// <summary>
        /// Rebuilds one unit mapping control per selected unit on every call. `clearData` is not
        /// used.
        /// </summary>
        private void showStep4(bool clearData)
        {
            step4Panel.Controls.Clear();
            // Controls docked to the top stack with the most recently added at the top. Adding the
            // keys in reverse makes them display in key order.
            foreach (Units unit in _importObject.UnitsToImport.Keys.Reverse())
            {
                MigrationUnitsMapping unitMapping = new MigrationUnitsMapping();
                unitMapping.SetUnit(unit);
                unitMapping.Dock = DockStyle.Top;
                step4Panel.Controls.Add(unitMapping);
            }

            // When users are not imported, this page ends the wizard: its next button is hidden
            // and OK is shown.
            nextStep4.Visible = _importObject.ImportUsers;
            okButton.Visible = !_importObject.ImportUsers;

            setCurrentPage(unitsMigrationPage);
        }

        /// <summary>
        /// Reloads staff from the source database on every call, including Back, and binds the grid
        /// to the fresh list. The list is passed to `CheckLogins` before binding.
        /// </summary>
        private void showStep5(bool clearData)
        {
            step4UsersDataGridView.ReadOnly = false;
            _importObject.ObsoleteStaffFactory = new StaffObsoleteRepositoryFactory(new MigrationTool.Systems.Model.Infrastructure.Config.DynamicDatabaseConfiguration(obsoleteDatabaseConnection, MigrationTool.Systems.Model.Infrastructure.Config.DatabaseMode.Testing));
            _importObject.Staffs = StaffRepository.GetAllStaff(_importObject.ObsoleteStaffFactory);
            DatabaseUsersManager.CheckLogins(_importObject.Staffs);
            staffBindingSource.DataSource = _importObject.Staffs;
            // Ends the wait-cursor task started by the handler that called this.
            WaitCursorsManager.RaiseFinishedTask();
            setCurrentPage(usersPage);
        }

		/// <summary>
		/// Builds the user mapping controls. When patients are not imported, this page ends the
		/// wizard with OK.
		/// </summary>
		private void showStep6(bool clearData)
		{
			loadStep6();
			nextStep6Button.Visible = _importObject.ImportPatients;
			okButton.Visible = !_importObject.ImportPatients;
            WaitCursorsManager.RaiseFinishedTask();
            setCurrentPage(usersMappingPage);
		}

		/// <summary>
		/// Reloads all patients and binds them to the grid. The grid is editable, but the text
		/// columns are reset to read-only so only the checkbox can change.
		/// </summary>
		private void showStep7(bool p)
		{
			_importObject.Patients = PatientRepository.GetAll();
            patientBindingSource.DataSource = _importObject.Patients;
            step7PatientsDataGridView.ReadOnly = false;
            surnameDataGridViewTextBoxColumn.ReadOnly = true;
            nameDataGridViewTextBoxColumn.ReadOnly = true;
            peselDataGridViewTextBoxColumn.ReadOnly = true;
            setCurrentPage(patientsPage);
		}

		/// <summary>
		/// Rebuilds one patient mapping control per selected patient, using the same reverse-order
		/// docking as `showStep4`.
		/// </summary>
		private void showStep8(bool p)
		{
			step8Panel.Controls.Clear();
            foreach (Patient patient in _importObject.PatientsToImport.Keys.Reverse())
            {
                MigrationPatientsMapping patientMapping = new MigrationPatientsMapping();
                patientMapping.SetPatient(patient);
                patientMapping.Dock = DockStyle.Top;
                step8Panel.Controls.Add(patientMapping);
            }

            setCurrentPage(patientsMappingPage);
		}

		/// <summary>
		/// Fills the combo box with a snapshot list of the selected units. OK is always shown here,
		/// since step 9 is the last page.
		/// </summary>
		private void showStep9(bool p)
		{
			step9InstitutesComboBox.DataSource = _importObject.UnitsToImport.Keys.ToList();
			okButton.Visible = true;
            setCurrentPage(patientInstitutePage);
		}

		/// <summary>
		/// Rebuilds one user mapping control per selected staff member, in display order through
		/// reverse docking.
		/// </summary>
		private void loadStep6()
		{
			step5Panel.Controls.Clear();
            foreach (Staff staff in _importObject.StaffsToImport.Keys.Reverse())
            {
                MigrationUsersMapping userMapping = new MigrationUsersMapping();
                userMapping.SetStaff(staff);
                userMapping.Dock = DockStyle.Top;
                step5Panel.Controls.Add(userMapping);
            }
		}

		/// <summary>
		/// Runs the import through the progress dialog, then drops any restored backup database
		/// whatever the outcome, and clears its name. The results dialog opens only when the import
		/// succeeded.
		/// </summary>
		private bool import()
		{
			ProcessProgress progress = new ProcessProgress();
			progress.ShowProgressDialog("Gabinet", "Importowanie danych z programu MPSystem", _importObject);
            if (!String.IsNullOrEmpty(mpsystemInstance))
            {
                SQLBackup.DropLocalDatabase(mpsystemInstance, step1LocalLoginTextBox.Text, CommonModule.EncryptClass.EncryptData(step1LocalPasswordTextBox.Text));
                mpsystemInstance = string.Empty;
            }
			if (progress.Result)
			{
				using (ImportResults resultDialog = new ImportResults())
				{
					resultDialog.ShowResultsDialog(_importObject.GetResults());
				}
			}
			return progress.Result;
		}

        /// <summary>
        /// Detaches the handlers wired in the designer and in `ShowImportDialog`, starting with
        /// this one, then disposes the binding sources.
        /// </summary>
        private void ImportFromMPSystem_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.FormClosing -= new FormClosingEventHandler(ImportFromMPSystem_FormClosing);
            step1SearchFileButton.Click -= new EventHandler(step1SearchFileButton_Click);
            step1ImportFromDBRadioButton.CheckedChanged -= new EventHandler(step1ImportFromDBRadioButton_CheckedChanged);
            step7UnselectAllButton.Click -= new EventHandler(step7UnselectAllButton_Click);
            step7SelectAllButton.Click -= new EventHandler(step7SelectAllButton_Click);
            step5unselectAllButton.Click -= new EventHandler(step5unselectAllButton_Click);
            step5SelectAllButton.Click -= new EventHandler(step5SelectAllButton_Click);
            backStep2Button.Click -= new EventHandler(backStepButton_Click);
            backStep3Button.Click -= new EventHandler(backStepButton_Click);
            backStep4Button.Click -= new EventHandler(backStepButton_Click);
            backStep5Button.Click -= new EventHandler(backStepButton_Click);
            backStep6Button.Click -= new EventHandler(backStepButton_Click);
            backStep7Button.Click -= new EventHandler(backStepButton_Click);
            backStep8Button.Click -= new EventHandler(backStepButton_Click);
            backStep9Button.Click -= new EventHandler(backStepButton_Click);
            OnOKButtonClicked -= ImportFromMPSystem_OnOKButtonClicked;
            OnCancelButtonClicked -= ImportFromMPSystem_OnCancelButtonClicked;
            // `Migration.AfterMigrationComplited` is static, so leaving this subscription in place
            // would keep the closed form reachable.
            Migration.AfterMigrationComplited -= AfterFinishMigration;
            nextStep3Button.Click -= new EventHandler(nextStep3Button_Click);
            mainNavigator.Selecting -= new EventHandler<KryptonPageCancelEventArgs>(mainNavigator_Selecting);
            step9selectRadioButton.CheckedChanged -= new EventHandler(step9selectRadioButton_CheckedChanged);
            nextStep8Button.Click -= new EventHandler(nextStep8Button_Click);
            nextStep7Button.Click -= new EventHandler(nextStep7Button_Click);
            nextStep5Button.Click -= new EventHandler(nextStep5Button_Click);
            nextStep5Button.Click -= new EventHandler(nextStep4Button_Click);
            nextStep4.Click -= new EventHandler(nextStep4_Click);
            step2UsersCheckBox.CheckedChanged -= new EventHandler(step2UsersCheckBox_CheckedChanged);
            step2InstitutesCheckBox.CheckedChanged -= new EventHandler(step2InstitutesCheckBox_CheckedChanged);
            step3SelectedInsRadioButton.CheckedChanged -= new EventHandler(step3SelectedInsRadioButton_CheckedChanged);
            nextStep2Button.Click -= new EventHandler(nextStep2Button_Click);
            nextStep1Button.Click -= new EventHandler(nextStep1Button_Click);

            chooseServerBtn.Click -= new EventHandler(chooseServerBtn_Click);
            unitsBindingSource.Dispose();
            staffBindingSource.Dispose();
            patientBindingSource.Dispose();
        }
	}
}
