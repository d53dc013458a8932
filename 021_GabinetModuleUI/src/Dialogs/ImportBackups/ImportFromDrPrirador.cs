/*
 * Drives a step-by-step wizard that opens a DrPrirador database file, lets the user pick
 * institutes, users and patients, maps them onto local types and staff, and then imports them when
 * OK is pressed. One session object, _importedData, is created when the file loads. Each step then
 * fills it through DrPriradorManager loaders or edits it through the grids and mapping controls,
 * and the OK handler passes it back to the manager for the import. Pages change only through
 * setCurrentPage or showStep1, which raise _canChangePage around the selection;
 * mainNavigator_Selecting cancels every other page change, so clicks on the navigator tabs do
 * nothing. Whether later steps appear depends on the Import flags chosen on step 2.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using renneMex.Controls;
using renneMex.Controls.Controls;
using System.Data;
using renneMex.Controls.Dialogs;
using GabinetDAO.DataManagers.Migrations;
using GabinetModule.UI.Controls.MigrationControls;
using SelteTix;
using GabinetDAO;
using GabinetDAO.UIObjects.Migration;

namespace GabinetModule.UI.Dialogs.ImportBackups
{
    public partial class ImportFromDrPrirador : UIBaseDialog
    {

        /// <summary>
        /// Set to true by ShowImportDialog. After the patients step it chooses step 9 over
        /// showStep8, and it does the same for a back button tagged "8".
        /// </summary>
        bool _cleanDatabase;
        /// <summary>
        /// Gate read by mainNavigator_Selecting; it is true only while a page is being selected
        /// from code.
        /// </summary>
        bool _canChangePage = false; 

        /// <summary>
        /// Session state returned by DrPriradorManager.InitializeSession, holding the import flags
        /// and the institute, user and patient lists that each step fills in turn; it is null until
        /// a file loads.
        /// </summary>
        GabinetDAO.UIObjects.Migration.ImportedDataFromDrPrirador _importedData;

        /// <summary>
        /// Tworzy obiekt typu ImportFromDrPrirador
        /// </summary>
        public ImportFromDrPrirador()
        {
            InitializeComponent();
            // The OK button runs the import itself instead of simply closing the dialog.
            OnOKButtonClicked += ImportFromDrPrirador_OnOKButtonClicked;
        }

        public static DialogResult ShowImportDialog()
        {
            using (ImportFromDrPrirador ifm = new ImportFromDrPrirador())
            {
                // The designer leaves SelectedIndex at 8, the last page, so the wizard has to be
                // moved back to the file page before it is shown.
                ifm.showStep1(true);
                ifm._cleanDatabase = true;
                // The using block disposes the dialog once ShowDialog returns.
                return ifm.ShowDialog();
            }
        }

        private void step1loadFileButton_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                step1FileNameTextBox.Text = openFileDialog1.FileName;
                // A successful load moves straight to step 2, so the Next button is only needed to
                // retry.
                loadDataFromFile();
            }
        }

        private void step1NextButton_Click(object sender, EventArgs e)
        {
            loadDataFromFile();
        }

        private void nextStep2Button_Click(object sender, EventArgs e)
        {
            // Only the institutes box is tested because the CheckedChanged handlers make users
            // depend on institutes and patients depend on users; with institutes unchecked,
            // nothing can be selected.
            if (!(step2InstitutesCheckBox.Checked))
            {
                MpMessageBox.Show("Zaznacz dane, które chcesz importować");
                return;
            }

            _importedData.ImportInstitutes = step2InstitutesCheckBox.Checked;
            _importedData.ImportPatients = step2PatientsCheckBox.Checked;
            _importedData.ImportUsers = step2UsersCheckBox.Checked;

            // The add and finish calls bracket showStep3, which queries the file for institutes.
            WaitCursorsManager.RaiseAddTask();
            showStep3(true);
            WaitCursorsManager.RaiseFinishedTask();
        }


        private void loadDataFromFile()
        {
            try
            {
                // The emptiness check reads the text box, but the connection test and the session
                // both use the file dialog's FileName.
                if (!string.IsNullOrEmpty(step1FileNameTextBox.Text))
                {
                    if (!DrPriradorManager.CanConnectToDBFile(openFileDialog1.FileName))
                    {
                        MpMessageBox.ShowError("Błąd podczas wczytywania danych");
                        return;
                    }

                    // A failed session leaves _importedData null and the wizard stays on step 1.
                    if (!initializeSession(openFileDialog1.FileName))
                    {
                        MpMessageBox.ShowError("Błąd podczas wczytywania danych");
                        return;
                    }

                    showStep2(true);
                }
                else { MpMessageBox.Show("Wybierz plik z danymi"); }
            }
            catch (Exception ex)
            {
                // Exceptions are only logged: no message is shown and the page does not change.
                SelteTix.SelteTix.LogError(ex, "Błąd podczas wczytywania danych");
            }
        }

        private void showStep1(bool clearData = false)
        {
            _canChangePage = true;
            mainNavigator.SelectedPage = selectServerPage;
            _canChangePage = false;

            if (clearData)
            {
                step1FileNameTextBox.Text = string.Empty;
            }
        }

        private void showStep2(bool clearData = false)
        {
            if (clearData)
            {
                // The chained assignment runs right to left (patients, then users, then
                // institutes), and each handler re-enables the box that depends on it.
                step2InstitutesCheckBox.Checked = step2UsersCheckBox.Checked = step2PatientsCheckBox.Checked = true;
            }
            setCurrentPage(selectDataPage);
        }

        private void showStep3(bool clearData = false)
        {
            if (clearData)
            {
                step3AllInsRadioButton1.Checked = true;
            }
            // If the institutes cannot be loaded, the wizard quietly stays on the current page.
            if (!DrPriradorManager.LoadAllInstitutes(_importedData)) { return; }
            instituteStructureBindingSource.DataSource = _importedData.Institutes;
            // Lifts the grid-wide read-only flag set in the designer so that the Import ticks can
            // be edited once the radio button enables the grid.
            step3InstitutesDataGridView.ReadOnly = false;
            setCurrentPage(institutesPage);
        }

        private void showStep4(bool clearData = false)
        {
            step4Panel.Controls.Clear();

            // Controls docked to the top stack in reverse order of adding, so the list is reversed
            // to keep the institutes in their original top-to-bottom order.
            foreach (InstituteStructure is1 in _importedData.Institutes.Where(i => i.Import == true).Reverse())
            {
                var miu = new MigrationUnitsMapping();
                miu.SetInstitute(is1);
                miu.Dock = DockStyle.Top;
                step4Panel.Controls.Add(miu);
            }
            // If users are not imported, the wizard ends here: Next is hidden and OK is shown.
            nextStep4.Visible = _importedData.ImportUsers;
            if (!_importedData.ImportUsers)
            {
                okButton.Visible = true;
            }
            setCurrentPage(unitsMigrationPage);
        }

        private void showStep5(bool clearData = false)
        {
            // LoadAllStaff fills _importedData.Users, and CheckLogins runs over that list before
            // it is bound to the grid.
            if (!DrPriradorManager.LoadAllStaff(_importedData)) { MpMessageBox.Show("Błąd podczas pobierania listy personelu"); return; }
            step4UsersDataGridView.ReadOnly = false;
            GabinetDAO.DatabaseUsersManager.CheckLogins(_importedData.Users);
            userStructureBindingSource.DataSource = _importedData.Users;
            WaitCursorsManager.RaiseFinishedTask();
            setCurrentPage(usersPage);
        }

        private bool initializeSession(string path)
        {
            _importedData = DrPriradorManager.InitializeSession(path);
            // DrPriradorManager returns null when the session cannot be opened.
            return (_importedData != null);
        }

        private void setCurrentPage(ComponentFactory.Krypton.Navigator.KryptonPage page)
        {
            // The flag is raised only around this assignment so that mainNavigator_Selecting lets
            // this one switch through.
            _canChangePage = true;
            mainNavigator.SelectedPage = page;
            _canChangePage = false;
        }

        private void step2InstitutesCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking cascades along the chain: clearing institutes clears users, whose own
            // handler then clears patients.
            if (!step2InstitutesCheckBox.Checked) { step2UsersCheckBox.Checked = false; }
            step2UsersCheckBox.Enabled = step2InstitutesCheckBox.Checked;
            nextStep2Button.Enabled = step2InstitutesCheckBox.Checked;
        }

        private void step2UsersCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!step2UsersCheckBox.Checked) { step2PatientsCheckBox.Checked = false; }
            step2PatientsCheckBox.Enabled = step2UsersCheckBox.Checked;
        }

        private void backStepButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The button Tag holds the target step as text (for example, backStep2Button has
                // "1" and returns to step 1); a Tag that is not a number throws and is reported by
                // the catch below.
                switch (int.Parse(((DefaultButton)sender).Tag.ToString()))
                {
                    case 1: showStep1();
                        break;
                    case 2: showStep2();
                        break;
                    case 3: showStep3();
                        break;
                    case 4: showStep4();
                        break;
                    case 5: showStep5();
                        break;
                    case 6: showStep6();
                        break;
                    case 7: showStep7(false);
                        break;
                    case 8:
                        // With a clean database step 8 is skipped, so going back returns to the
                        // patients page.
                        if (_cleanDatabase) { showStep7(false); }
                        else { showStep8(false); }
                        break;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in ImportFromMPSystem");
                MpMessageBox.ShowError("Błąd programu");
            }
        }

        private void nextStep3Button_Click(object sender, EventArgs e)
        {
            WaitCursorsManager.RaiseAddTask();
            // Choosing "all" ticks every institute; in list mode the ticks the user set in the
            // grid are kept.
            if (step3AllInsRadioButton1.Checked) { foreach (var inst in _importedData.Institutes) { inst.Import = true; } }
            // At least one institute must be marked; otherwise the wait task is closed and the
            // wizard stays on step 3.
            if (_importedData.Institutes.Where(i => i.Import).Count() == 0)
            {
                WaitCursorsManager.RaiseFinishedTask();
                MpMessageBox.Show("Wybierz świadczeniodawców, których chcesz importować"); return;
            }
            WaitCursorsManager.RaiseFinishedTask();
            showStep4(true);
        }

        private void step3SelectedInsRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // ControlsManager.SetEnableControl ties the institutes grid to this radio button.
            ControlsManager.SetEnableControl(step3SelectedInsRadioButton, step3InstitutesDataGridView);
        }

        private void nextStep4_Click(object sender, EventArgs e)
        {
            // Advances only when every mapping control has an institute type chosen.
            if (readStep4())
                showStep5(true);
        }

        /// <summary>
        /// Ustawia, czy wszyscy personel będzie importowany
        /// </summary>
        /// <param name="import"></param>
        private void setImportStaff(bool import)
        {
            foreach (UserStructure usr in _importedData.Users) { usr.Import = import; }
            // ResetBindings(false) makes the grid re-read the item values without rebuilding the
            // columns.
            userStructureBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Odczytuje mapowania świadczeniodawców
        /// </summary>
        /// <returns></returns>
        private bool readStep4()
        {
            WaitCursorsManager.RaiseFinishedTask();
            // Goes through the controls built by showStep4 and copies each chosen type into the
            // institute's OrganizationForm; it stops at the first missing choice, so institutes
            // before it are already assigned.
            foreach (Control ctrl in step4Panel.Controls)
            {
                var miu = ctrl as MigrationUnitsMapping;
                if (miu != null)
                {
                    if (miu.SelectedUnitTypeObject == null) { WaitCursorsManager.RaiseFinishedTask(); MpMessageBox.Show("Wybierz typy świadczeniodawców"); return false; }
                    miu.Institute.OrganizationForm = miu.SelectedUnitTypeObject;
                }
            }
            return true;
        }

        private void step5SelectAllButton_Click(object sender, EventArgs e)
        {
            setImportStaff(true);
        }

        private void step5unselectAllButton_Click(object sender, EventArgs e)
        {
            setImportStaff(false);
        }

        private void nextStep5Button_Click(object sender, EventArgs e)
        {
            WaitCursorsManager.RaiseAddTask();
            // At least one user must be ticked; on success the wait task stays open until
            // showStep6 finishes it.
            if (_importedData.Users.Where(u => u.Import).Count() == 0)
            {
                WaitCursorsManager.RaiseFinishedTask();
                MpMessageBox.Show("Wybierz użytkowników do importu"); return;
            }
            showStep6(true);
        }

        private void showStep6(bool clearData = false)
        {
            loadStep6();
            // If patients are not imported, the wizard ends at user mapping and OK is shown.
            nextStep6Button.Visible = _importedData.ImportPatients;
            if (!_importedData.ImportPatients)
            {
                okButton.Visible = true;
            }
            WaitCursorsManager.RaiseFinishedTask();
            setCurrentPage(usersMappingPage);
        }

        private void loadStep6()
        {
            // Clearing first means revisiting the step rebuilds the mapping rows from the current
            // Import flags.
            step5Panel.Controls.Clear();

            // Reversed for the same top-docking reason as the institute mappings.
            foreach (UserStructure us1 in _importedData.Users.Where(u => u.Import == true).Reverse())
            {
                var miu = new MigrationUsersMapping();
                miu.SetStaff(us1);
                miu.Dock = DockStyle.Top;
                step5Panel.Controls.Add(miu);
            }
        }

        private void nextStep6Button_Click(object sender, EventArgs e)
        {
            WaitCursorsManager.RaiseAddTask();
            // The staff mappings are stored on the users before the patient list is loaded.
            readStep5();
            showStep7(true);
            WaitCursorsManager.RaiseFinishedTask();
        }

        private void showStep7(bool p)
        {
            // LoadAllPatients fills _importedData.Patients; if it fails, an error is shown and the
            // page does not change.
            if (!DrPriradorManager.LoadAllPatients(_importedData))
            { MpMessageBox.ShowError("Błąd podczas pobierania listy pacjentów"); return; }

            patientStructureBindingSource.DataSource = _importedData.Patients;
            step7PatientsDataGridView.ReadOnly = false;
            surnameDataGridViewTextBoxColumn.ReadOnly = true;
            nameDataGridViewTextBoxColumn.ReadOnly = true;
            Pesel.ReadOnly = true;
            setCurrentPage(patientsPage);
        }

        private void readStep5()
        {
            foreach (Control ctrl in step5Panel.Controls)
            {
                var miu = ctrl as MigrationUsersMapping;
                if (miu != null)
                {
                    // Stores the staff member selected in the mapping control on the imported
                    // user.
                    miu.User.MappingStaff = miu.SelectedNewStaffObject;
                }
            }
        }

        private void step7SelectAllButton_Click(object sender, EventArgs e)
        {
            setImportPatients(true);
        }

        /// <summary>
        /// Ustawia, czy pacjenci będą importowani
        /// </summary>
        /// <param name="import"></param>
        private void setImportPatients(bool import)
        {
            foreach (PatientStructure pat in _importedData.Patients) { pat.Import = import; }
            patientStructureBindingSource.ResetBindings(false);
        }

        private void step7UnselectAllButton_Click(object sender, EventArgs e)
        {
            setImportPatients(false);
        }

        private void nextStep7Button_Click(object sender, EventArgs e)
        {
            WaitCursorsManager.RaiseAddTask();
            if (_importedData.Patients.Where(p => p.Import).Count() == 0)
            {
                WaitCursorsManager.RaiseFinishedTask();
                MpMessageBox.Show("Wybierz pacjentów do importu"); return;
            }
            // A clean database skips step 8 and goes to choosing the institute for the patients.
            if (_cleanDatabase) { showStep9(true); }
            else
            {
                showStep8(true);
                
            }
            WaitCursorsManager.RaiseFinishedTask();
        }

        private void showStep8(bool p)
        {
            
        }

        void ImportFromDrPrirador_OnOKButtonClicked()
        {
            try
            {
                // The manager receives the whole session (flags, selections and mappings); if it
                // returns false, the dialog stays open so the user can retry.
                if (!DrPriradorManager.ImportDataFromDrPrirador(_importedData))
                { MpMessageBox.ShowError("Błąd podczas importowania danych"); return; }

                // The results are shown before the dialog closes with OK.
                using (ImportResults ir = new ImportResults()) 
                { ir.ShowResultsDialog(_importedData.GetResults()); }

                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in ImportFromDrPrirador.ImportFromDrPrirador_OnOKButtonClicked()");
                MpMessageBox.ShowError("Błąd podczas importowania danych");
            }
        }

        private void showStep9(bool p)
        {
            // ToList hands the combo box its own list of every loaded institute, not only those
            // marked for import.
            step9InstitutesComboBox.DataSource = _importedData.Institutes.ToList();
            okButton.Visible = true;
            setCurrentPage(patientInstitutePage);
        }

        private void step9selectRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            ControlsManager.SetEnableControl(step9selectRadioButton, step9InstitutesComboBox);
        }

        private void mainNavigator_Selecting(object sender, ComponentFactory.Krypton.Navigator.KryptonPageCancelEventArgs e)
        {
            // Cancelling whenever the flag is down blocks any page change that setCurrentPage or
            // showStep1 did not start.
            e.Cancel = !_canChangePage;
        }
    }
}
