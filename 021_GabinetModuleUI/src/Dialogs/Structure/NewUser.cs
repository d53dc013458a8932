/*
 * Runs a multi-step wizard that collects a new staff member's data into one UserToEdit object and
 * saves it at the end. The OK handler validates and reads the current step, then chooses the next
 * step from the selected staff group, and the Previous button walks back along the same path.
 * Registration and admin users are saved after step 2. Nurses go through steps 3 to 5, and doctors
 * also get step 6. Grid handlers edit the object's lists (specialisations, contracts, schedule
 * terms) and refresh their binding sources.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Forms.Integration;

using SelteTix;

using renneMex.Controls;
using renneMex.Controls.Dialogs;

using GabinetDAO;
using GabinetDAO.UIObjects;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetObjects.Dictionaries;
using GabinetDAO.UIObjects.Staff;

using GabinetModule.UI.Controls.ConfigurationControls;
using GabinetModule.UI.Controls.Structure;
using GabinetModule.UI.Dialogs.Schedule;

using PluginBase;

using AlneLin.Data;

using ComponentFactory.Krypton.Toolkit;
using ComponentFactory.Krypton.Ribbon;
using ComponentFactory.Krypton.Navigator;
using GabinetDAO.UIObjects.Prescriptions;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetModule.UI.Dialogs.Structure;
using renneMex.Controls.Controls;
using GabinetObjects;
using GabinetDAO.UIObjects.UnitData;
using System.Linq;

namespace GabinetModule.UI.Dialogs.Structure
{
    public partial class NewUser : UIBaseDialog
    {
        /// <summary>
        /// The user being built. Every step reads into this object and every list handler edits its
        /// lists, so it must exist before any step page is used.
        /// </summary>
        private UserToEdit _userToAdd;
        private int _previousStep;
        private bool _isSerieLoaded;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Read by the OK and Previous handlers to pick the branch for the page that is currently
        /// shown.
        /// </summary>
        private int _currentStep = 1;


        public NewUser()
        {
            InitializeComponent();

            // Binding sources start on empty lists so the grids can bind before any user data
            // exists.
            staffSpecsBindingSource.DataSource = new List<StaffSpecs>();
            medContractBindingSource.DataSource = new List<MedContract>();
            termsDataGridView.AutoGenerateColumns = false;
            prescsDataGridView.AutoGenerateColumns = false;
            recNumberBindingSource.DataSource = new List<RecNumber>();


            OnOKButtonClicked += new OKButtonClicked(NewUser_OnOKButtonClicked);
            loadAllCells();

            // Selects the fifth entry of each visit-time list as the default; readStep3 later
            // parses the chosen entry.
            doctorVisitTimeComboBox.SelectedIndex = 4;
            nurseVisitTimeComboBox.SelectedIndex = 4;
        }

        public DialogResult ShowAddDialog()
        {
            // Each call starts from a new object, so nothing from an earlier run of the dialog is
            // carried over.
            _userToAdd = new UserToEdit();

            _userToAdd.EwusAccounts = new List<NfzEwusInsAccount>();

            addressEdit.SetAddress(_userToAdd, true);
            addressForwEdit.SetAddress(_userToAdd, false);

            showStep1();
            return ShowDialog();
        }

        /// <summary>
        /// This overload starts at step 2, with the role chosen from staffGroup ("1" to "4").
        /// </summary>
        public DialogResult ShowAddDialog(string staffGroup)
        {
            // An unrecognised staffGroup leaves all role radio buttons unchecked, so StaffGroup
            // returns -1 and step 2's branching falls through to the nurse path.
            _userToAdd = new UserToEdit();

            _userToAdd.EwusAccounts = new List<NfzEwusInsAccount>();

            addressEdit.SetAddress(_userToAdd, true);
            addressForwEdit.SetAddress(_userToAdd, false);

            switch (staffGroup)
            {
                case "1": doctorRadioButton.Checked = true;
                    break;
                case "2": nurseRadioButton.Checked = true;
                    break;
                case "3": regRadioButton.Checked = true;
                    break;
                case "4": adminRadioButton.Checked = true;
                    break;
            }

            // Step 1 is skipped here, so the two values that readStep1 would normally set are
            // filled in directly.
            _userToAdd.DefaultRights = true;
            _userToAdd.UserType = UserType;

            showStep2();
            return ShowDialog();
        }

        /// <summary>
        /// A step's read or validate method returning false leaves the dialog on the same page.
        /// Otherwise the next page is shown, or the data is saved. For example, with StaffGroup 3
        /// (registration), step 2 goes straight to saveData, and with StaffGroup 2, step 5 saves
        /// instead of showing step 6.
        /// </summary>
        private void NewUser_OnOKButtonClicked()
        {
            try
            {
                switch (_currentStep)
                {
                    case 1:
                        if (!readStep1())
                            return;

                        showStep2();

                        break;
                    case 2:
                        if (!readStep2())
                            return;

                        if (StaffGroup > 2)
                            saveData();
                        else if (StaffGroup == 1)
                            showStep3Doctor();
                        else
                            showStep3Nurse();
                        
                        break;
                    case 3:
                        if (!readStep3())
                            return;

                        showStep4DoctorNurse();
                        
                        break;
                    case 4:
                        if (!validateStep4())
                            return;

                        showStep5DoctorNurse();

                        break;
                    case 5:
                        if (!validateStep5())
                            return;

                        if(StaffGroup == 1)
                            showStep6Doctor();
                        else
                            saveData();

                        break;
                    case 6:
                        saveData();

                        break;
                }

            }
            catch (Exception ex)
            {
                // Any exception from reading, validating, navigating or saving is logged and shown
                // as a generic error instead of closing the dialog.
                SelteTix.SelteTix.LogError(ex, "Error in NewUser.NewUser_OnOKButtonClicked()");
                MpMessageBox.ShowError("Błąd podczas edycji danych użytkownika");
            }
        }

        /// <summary>
        /// The page that is currently shown, not StaffGroup, decides whether the doctor or the
        /// nurse controls are read.
        /// </summary>
        private bool readStep3()
        {
            if (!validateStep3())
                return false;

            if (mainNavigator.SelectedPage == step3DoctorPage)
            {
                _userToAdd.UserType = UserToEdit.NewUserType.Doctor;
                _userToAdd.UserMedType = StaffMedType;
                _userToAdd.WorkNumber = doctorWorkNumberTextBox.Text;
                // The cast to short drops any fraction, so 7.5 hours is stored as 7.
                _userToAdd.Hours = (decimal)(short)doctorHoursNumericUpDown.Value;
                // The visit time is the number in the first two characters of the selected entry,
                // so every entry must start with two digits; an entry such as "15 min" gives 15.
                if(doctorVisitTimeComboBox.SelectedItem != null)
                    _userToAdd.DefaultVisitTime = short.Parse(doctorVisitTimeComboBox.SelectedItem.ToString().Substring(0, 2));

                // The doctor's start date is cut to midnight with .Date, while the nurse branch
                // stores the picker value including its time part.
                _userToAdd.BeginDate = doctorworkFromDateTimePicker.Value.Date;
            }
            else
            {
                _userToAdd.UserType = UserToEdit.NewUserType.Nurse;
                _userToAdd.UserMedType = StaffMedType;
                _userToAdd.WorkNumber = nurseWorkNumberTextBox.Text;
                _userToAdd.Hours = (decimal)(short)nurseHoursNumericUpDown.Value;
                if (nurseVisitTimeComboBox.SelectedItem != null)
                    _userToAdd.DefaultVisitTime = short.Parse(nurseVisitTimeComboBox.SelectedItem.ToString().Substring(0, 2));

                _userToAdd.BeginDate = nurseBeginDateTimePicker.Value;
            }

            return true;
        }

        private bool readStep2()
        {
            if (!validateStep1())
                return false;

            readStep2Data();

            return true;
        }

        private bool readStep1()
        {
            // StaffGroup is -1 when no role radio button is checked.
            if (StaffGroup < 0)
            {
                MpMessageBox.Show("Wybierz grupę zawodową użytkownika");
                return false;
            }

            // A fresh object is created each time step 1 is confirmed, so going back to step 1 and
            // forward again starts from a new UserToEdit.
            _userToAdd = new UserToEdit();
            _userToAdd.DefaultRights = true;
            _userToAdd.UserType = UserType;

            return true;
        }

        private void previousButton_Click(object sender, EventArgs e)
        {
            // Step 1 has no case, so Previous does nothing there. Step 4 goes back to the doctor
            // or nurse variant of step 3 according to the current StaffGroup.
            switch (_currentStep)
            {
                case 2:
                    showStep1();

                    break;
                case 3:
                    showStep2();

                    break;
                case 4:
                    if (StaffGroup == 1)
                        showStep3Doctor();
                    else
                        showStep3Nurse();

                    break;
                case 5:
                    showStep4DoctorNurse();

                    break;
                case 6:
                    showStep5DoctorNurse();

                    break;
            }
        }

        private void copyFormAddressCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // While the box is checked, the second address editor is locked.
            addressForwEdit.Enabled = !copyFormAddressCheckBox.Checked;
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            SpecsSelectDlg specSel = new SpecsSelectDlg();
            if (specSel.ShowDialog() == DialogResult.OK)
            {
                // A specialisation can be added only once: a match on Spec.ID against the current
                // list blocks the addition, whatever the chosen level.
                AdvancedList<StaffSpecs> specs = _userToAdd.SpecsList.CurrentList;
                var list = specs.Where(s => s.Spec.ID == specSel.SelectedSpec.ID);
                if (list.Count() > 0)
                {
                    MpMessageBox.Show("Podana specjalizacja została już wybrana");
                    return;
                }

                _userToAdd.SpecsList.AddObject(new StaffSpecs()
                {
                    Spec = specSel.SelectedSpec,
                    SpecLevel = specSel.SelectedSpecLevel
                });

                // ResetBindings(false) makes the grid re-read the list after the change without
                // rebuilding its columns.
                staffSpecsBindingSource.ResetBindings(false);
            }
        }

        private void prescsDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            prescsDataGridView.SetEnableControl(deleteRecButton);
        }

        private void deleteButton_Click(object sender, EventArgs e)
        {
            if (specsDataGridView.SelectedRows.Count == 0)
                return;

            if (MpMessageBox.Show("Czy napewno chcesz usunąć specjalizację?", "Gabinet", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Only the first selected row is removed, even if the grid allows several to be
                // selected.
                _userToAdd.SpecsList.DeleteObject((StaffSpecs)specsDataGridView.SelectedRows[0].DataBoundItem);

                staffSpecsBindingSource.ResetBindings(false);
            }
        }

        private void defaultButton1_Click(object sender, EventArgs e)
        {
            NewMedContract dialog = new NewMedContract();

            dialog.DialogTitle = "Edycja personelu";
            dialog.Title = "Nowy numer umowy na wystawianie leków refundowanych";
            dialog.AdditionalInformations = string.Empty;

            // Only the number and expiry date entered in the dialog are copied into the new
            // contract.
            if (dialog.ShowAddDialog() == DialogResult.OK)
            {
                _userToAdd.MedContractsList.AddObject(new MedContract()
                {

                    ValidTo = dialog.ValidTo,
                    Number = dialog.Number
                });

                medContractBindingSource.ResetBindings(false);
            }
        }

        private void deleteContractButton_Click(object sender, EventArgs e)
        {
            if (contractsDataGridView.SelectedRows.Count == 0)
                return;

            if (MpMessageBox.Show("Czy napewno usunąć numery umów?", "Gabinet", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Every selected row is removed, each through the list's DeleteObject.
                foreach (DataGridViewRow row in contractsDataGridView.SelectedRows)
                {
                    _userToAdd.MedContractsList.DeleteObject((MedContract)row.DataBoundItem);
                }

                medContractBindingSource.ResetBindings(false);
            }
        }

        private void contractsDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            contractsDataGridView.SetEnableControl(deleteContractButton);
        }

        private void specsDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            specsDataGridView.SetEnableControl(deleteButton);
        }

        private void termsDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            termsDataGridView.SetEnableControl(deleteTermButton);
        }

        private void cellsTermComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the cell reloads the schedule grid for that cell.
            loadCellTerms();
        }

        private void addTermButton_Click(object sender, EventArgs e)
        {

            ScheduleAdd dlg = new ScheduleAdd();

            switch (StaffGroup)
            {
                case 1: StaffTypesManager.GetByGroup("1");
                    break;
                case 2: StaffTypesManager.GetByGroup("2");
                    break;
            }
            ScheduleAdd dlg1 = new ScheduleAdd();
            dlg.Title = "Krok 5: Godziny przyjęć";
            dlg.AdditionalInformations = String.Format("{0} {1}, {2}", firstNameTextBox.Text, surnameTextBox.Text, StaffGroup == 1 ? "Lekarz" : "pielęgniarka/położna");
            dlg.VisitKindVisible = StaffGroup == 1 || StaffGroup == 5;
            // With no active cell the visit-kind choice is hidden. Otherwise it is shown only when
            // the user's staff type belongs to group "1" or "5".
            if (!_userToAdd.StaffCells.Any(s => s.Active))
            {
                dlg1.VisitKindVisible = false;
            }
            else
            {
                GabinetDAO.UIObjects.Dictionaries.StaffType type = StaffManager.GetStaffType(_userToAdd.UserMedType);
                dlg1.VisitKindVisible = type.StaffGroup == "1" || type.StaffGroup == "5";
            }
            dlg1.Edit = true;

            // A null cell is passed when nothing is selected in the cell combo box.
            StaffCell c = cellsTermComboBox.SelectedItem == null ? null : (StaffCell)cellsTermComboBox.SelectedItem;
            // The dialog is offered only the active cells and the current schedule. If the user
            // has no StaffType yet, it is looked up from UserMedType.
            if (dlg1.ShowAddDialog(_userToAdd.StaffCells.Where(s => s.Active).ToList(), c, _userToAdd.ScheduleList.CurrentList, _userToAdd.StaffType ?? StaffManager.GetStaffType(_userToAdd.UserMedType)) == DialogResult.OK)
            {
                List<GabinetDAO.UIObjects.DatePair> list = dlg1.EditResults;
                // Each returned date pair becomes its own schedule entry on the cell chosen in the
                // dialog. For example, three pairs add three entries with the same CellID and
                // CellName.
                foreach (GabinetDAO.UIObjects.DatePair pair in list)
                {
                    ScheduleToDisplay item = new ScheduleToDisplay();

                    item.FromDay = pair.FromDate;
                    item.ToDay = pair.ToDate;
                    item.CellID = dlg1.SelectedStaffCell.CellID;
                    item.CellName = dlg1.SelectedStaffCell.CellName;
                    // The visit kind is copied only when the dialog showed the choice, so entries
                    // made without it leave VisitKindObject unset.
                    if (dlg1.VisitKindVisible)
                    {
                        item.VisitKindObject = dlg1.SelectedVisitKind;
                    }
                    _userToAdd.ScheduleList.AddObject(item);
                };

                loadCellTerms();
            }
        }

        private void deleteTermButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (termsDataGridView.SelectedRows.Count == 0)
                    return;

                if (MpMessageBox.Show("Czy napewno chcesz usunąć termin(y)?", "Gabinet", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    foreach (DataGridViewRow row in termsDataGridView.SelectedRows)
                    {
                        _userToAdd.ScheduleList.DeleteObject((ScheduleToDisplay)row.DataBoundItem);
                    }

                    // The grid is reloaded after deletion so it shows the remaining terms for the
                    // selected cell.
                    loadCellTerms();
                }
            }
            catch (Exception ex)
            {
                // A failure during deletion is reported and logged, and the dialog stays open.
                MpMessageBox.ShowError("Błąd podczas usuwania terminu");
                SelteTix.SelteTix.LogError(ex, "Error in NewUser.deleteTermButton_Click");
            }
        }

        /// <summary>
        /// Flattens the prescription numbers of every series in SeriesList into one new list. It is
        /// empty when there are no series.
        /// </summary>
        private List<GabinetDAO.UIObjects.Prescriptions.PrescriptionNumber> PrescriptionNumbers
        {
            get
            {
                List<GabinetDAO.UIObjects.Prescriptions.PrescriptionNumber> prescs = new List<GabinetDAO.UIObjects.Prescriptions.PrescriptionNumber>();

                foreach (GabinetDAO.UIObjects.Prescriptions.PrescriptionSerie serie in _userToAdd.SeriesList.CurrentList)
                {
                    prescs.AddRange(serie.PrescNumbers.CurrentList);
                }

                return prescs;
            }
        }

        private void addRecButton_Click(object sender, EventArgs e)
        {
            new NewRecNumbers();
        }

        private void deleteRecButton_Click(object sender, EventArgs e)
        {
            if (prescsDataGridView.SelectedRows.Count == 0)
                return;

            // This edits the binding source's own list, which the constructor set to a
            // List<RecNumber>. The cast depends on that list not having been replaced.
            if (MpMessageBox.Show("Czy napewno chcesz usunąć wybrane numery recept?", "Gabinet", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                foreach (DataGridViewRow row in prescsDataGridView.SelectedRows)
                {
                    ((List<RecNumber>)recNumberBindingSource.DataSource).Remove((RecNumber)row.DataBoundItem);
                }

                recNumberBindingSource.ResetBindings(false);
            }
        }

        private void peselTextBox_TextChanged(object sender, EventArgs e)
        {
            // The sex is set only once the text is a valid PESEL. The tenth digit (index 9) is
            // even for women and odd for men, so a 9 there selects the man radio button.
            if (Validators_MP.PeselValidator.IsCorrectPeselNumber(peselTextBox.Text, false))
            {
                womanRadioButton.Checked = short.Parse(peselTextBox.Text.Substring(9, 1)) % 2 == 0 ? true : false;
                manRadioButton.Checked = !womanRadioButton.Checked;
            }
        }

        /// <summary>
        /// Maps the checked role radio button to 1 (doctor), 2 (nurse/midwife), 3 (registration) or
        /// 4 (administrator), and to -1 when none is checked. The OK handler treats values above 2
        /// as users without medical steps.
        /// </summary>
        private int StaffGroup
        {
            get
            {
                if (doctorRadioButton.Checked)
                    return 1;
                else if (nurseRadioButton.Checked)
                    return 2;
                else if (regRadioButton.Checked)
                    return 3;
                else if (adminRadioButton.Checked)
                    return 4;

                return -1;
            }
        }

        /// <summary>
        /// Builds a caption such as "Anna Nowak , lekarz". The role part is empty when no radio
        /// button is checked.
        /// </summary>
        private string StaffName
        {
            get
            {
                string group = string.Empty;

                if (doctorRadioButton.Checked)
                    group = "lekarz";
                if (nurseRadioButton.Checked)
                    group = "pielęgniarka/położna";
                if (regRadioButton.Checked)
                    group = "recepcjonista";
                if (adminRadioButton.Checked)
                    group = "administrator";

                return string.Format("{0} {1} , {2}", firstNameTextBox.Text, surnameTextBox.Text, group);
            }
        }
    }
}
