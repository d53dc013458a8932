/*
 * Validates and loads the staff-member editor dialog: the tabbed pages it keeps, the fields on
 * those pages, and the per-cell prescription and recommendation-card settings. loadStaff drives
 * loading. setPages first strips pages by staff group and by the user's rights, then the remaining
 * controls are filled, and _loaded is set before the binding steps that check it. The pages that
 * survive also steer validate, which runs its profession-group checks only for pages still in the
 * navigator. Several handlers write the user's choices straight onto StaffCell objects taken from
 * _staff.StaffCells.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceProcess;

using System.Windows;
using System.Windows.Forms;

using ComponentFactory.Krypton.Navigator;

using renneMex.Controls.Dialogs;

using GabinetDAO.Common;
using GabinetDAO.DataManagers;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetDAO.DataManagers.UnitDataManager;
using GabinetDAO.PatientDataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.UIObjects.Prescriptions;
using GabinetDAO.UIObjects.Staff;
using GabinetDAO.UIObjects.UnitData;
using static GabinetDAO.UIObjects.UserToEdit;

using GabinetObjects;



using GabinetModule.Properties;
using Validators_MP;

using Control = System.Windows.Forms.Control;
using Validator = Validators_MP.Validators;

namespace GabinetModule.UI.Dialogs.Structure
{
    public partial class NewEditUser : UIBaseDialog
    {
        /// <summary>
        /// Checks fields in a fixed order and stops at the first failure, showing one message box
        /// that names it and returning false. True means every applicable check passed. The name,
        /// surname, PESEL and main-address checks always run. The profession-group checks run only
        /// when their page is still in kryptonNavigator1.
        /// </summary>
        private bool validate()
        {
            if (string.IsNullOrEmpty(firstNameTextBox.Text))
            {
                MpMessageBox.Show("Niepoprawne imię");
                return false;
            }
            if (string.IsNullOrEmpty(surnameTextBox.Text))
            {
                MpMessageBox.Show("Niepoprawne Nazwisko");
                return false;
            }
            if (!PeselValidator.IsCorrectPeselNumber(peselTextBox.Text, true))
            {
                MpMessageBox.Show("Niepoprawny numer pesel");
                return false;
            }
            if (!addressEdit.IsValid)
            {
                MpMessageBox.Show("Niepoprawny adres główny");
                return false;
            }
            // The correspondence address has its own editor, enabled and checked only while
            // "jak wyżej" is unticked.
            if (!copyFormAddressCheckBox.Checked && !addressForwEdit.IsValid)
            {
                MpMessageBox.Show("Niepoprawny adres korespondencyjny");
                return false;
            }
            // The profession group is required only if the specs page survived setPages and the
            // combo reports IsRequired. With no selection, the invalid group-code message is
            // shown.
            if ((kryptonNavigator1.Pages.Contains(specsPage) &&
                staffProfGroupComboBox.IsRequired) &&
                (staffProfGroupComboBox.SelectedItem == null))
            {
                MpMessageBox.Show("Niepoprawny kod grupy zawodowej");
                return false;
            }
            // Under the NFZ setting, the selected group's validation method decides which
            // identifier must be valid. UnknownMethod, NotValidated and any value not listed in
            // the switch skip further checks.
            if (kryptonNavigator1.Pages.Contains(specsPage) &&
                staffProfGroupComboBox.IsRequired &&
                staffProfGroupComboBox.SelectedItem != null &&
                CommonGabinetSettings.UseNfz)
            {
                StaffProfGroup group = (StaffProfGroup)staffProfGroupComboBox.SelectedItem;
                switch (group.ValidationMethod1)
                {
                    case StaffProfGroup.ValidationMethod.UnknownMethod:
                    case StaffProfGroup.ValidationMethod.NotValidated: break;
                    case StaffProfGroup.ValidationMethod.Pesel:
                        // This PESEL check trims the text and passes false as the second argument,
                        // so it is not the same call as the general check on the untrimmed text
                        // with true.
                        if (!PeselValidator.IsCorrectPeselNumber(peselTextBox.Text.Trim(), false))
                        {
                            MpMessageBox.Show("Niepoprawny numer pesel");
                            return false;
                        }
                        break;
                    case StaffProfGroup.ValidationMethod.WorkNumberForDoctorOrPesel:
                        // For the WorkNumber…OrPesel methods, either identifier is enough. A blank
                        // doctorWorkNumberTextBox with a valid PESEL passes, and only both failing
                        // shows the message.
                        if (!WorkNumberValidator.IsCorrectForDoctor(doctorWorkNumberTextBox.Text, false) &&
                            !PeselValidator.IsCorrectPeselNumber(peselTextBox.Text.Trim(), false))
                        {
                            MpMessageBox.Show(
                                "Dla wybranej grupy zawodowej wymagane jest podanie poprawnego numeru prawa wykonywania zawodu lub numeru pesel");
                            return false;
                        }
                        break;
                    case StaffProfGroup.ValidationMethod.WorkNumberForNurseOrPesel:
                        if (!WorkNumberValidator.IsCorrectForNurse(doctorWorkNumberTextBox.Text, false) &&
                            !PeselValidator.IsCorrectPeselNumber(peselTextBox.Text.Trim(), false))
                        {
                            MpMessageBox.Show(
                                "Dla wybranej grupy zawodowej wymagane jest podanie poprawnego numeru prawa wykonywania zawodu lub numeru pesel");
                            return false;
                        }
                        break;
                    case StaffProfGroup.ValidationMethod.WorkNumberForMidwifeOrPesel:
                        if (!WorkNumberValidator.IsCorrectForMidWife(doctorWorkNumberTextBox.Text, false) &&
                            !PeselValidator.IsCorrectPeselNumber(peselTextBox.Text.Trim(), false))
                        {
                            MpMessageBox.Show(
                                "Dla wybranej grupy zawodowej wymagane jest podanie poprawnego numeru prawa wykonywania zawodu lub numeru pesel");
                            return false;
                        }
                        break;
                }
            }
            // Repeats the specs-page checks for the nurse page, reading the work number from
            // nurseWorkNumberTextBox instead. For the staff groups that setPages handles, at most
            // one of the two pages remains, so at most one of these blocks applies.
            if ((kryptonNavigator1.Pages.Contains(nursePage) &&
                nurseProfGroupComboBox.IsRequired) &&
                (nurseProfGroupComboBox.SelectedItem == null))
            {
                MpMessageBox.Show("Niepoprawny kod grupy zawodowej");
                return false;
            }
            if (kryptonNavigator1.Pages.Contains(nursePage) &&
                nurseProfGroupComboBox.IsRequired &&
                nurseProfGroupComboBox.SelectedItem != null &&
                CommonGabinetSettings.UseNfz)
            {
                StaffProfGroup group = (StaffProfGroup)nurseProfGroupComboBox.SelectedItem;
                // Each case follows the same rules as the specs-page switch above. The only
                // difference is the text box the work number comes from.
                switch (group.ValidationMethod1)
                {
                    case StaffProfGroup.ValidationMethod.UnknownMethod:
                    case StaffProfGroup.ValidationMethod.NotValidated: break;
                    case StaffProfGroup.ValidationMethod.Pesel:
                        if (!PeselValidator.IsCorrectPeselNumber(peselTextBox.Text.Trim(), false))
                        {
                            MpMessageBox.Show("Niepoprawny numer pesel");
                            return false;
                        }
                        break;
                    case StaffProfGroup.ValidationMethod.WorkNumberForDoctorOrPesel:
                        if (!WorkNumberValidator.IsCorrectForDoctor(nurseWorkNumberTextBox.Text, false) &&
                            !PeselValidator.IsCorrectPeselNumber(peselTextBox.Text.Trim(), false))
                        {
                            MpMessageBox.Show(
                                "Dla wybranej grupy zawodowej wymagane jest podanie poprawnego numeru prawa wykonywania zawodu lub numeru pesel");
                            return false;
                        }
                        break;
                    case StaffProfGroup.ValidationMethod.WorkNumberForNurseOrPesel:
                        if (!WorkNumberValidator.IsCorrectForNurse(nurseWorkNumberTextBox.Text, false) &&
                            !PeselValidator.IsCorrectPeselNumber(peselTextBox.Text.Trim(), false))
                        {
                            MpMessageBox.Show(
                                "Dla wybranej grupy zawodowej wymagane jest podanie poprawnego numeru prawa wykonywania zawodu lub numeru pesel");
                            return false;
                        }
                        break;
                    case StaffProfGroup.ValidationMethod.WorkNumberForMidwifeOrPesel:
                        if (!WorkNumberValidator.IsCorrectForMidWife(nurseWorkNumberTextBox.Text, false) &&
                            !PeselValidator.IsCorrectPeselNumber(peselTextBox.Text.Trim(), false))
                        {
                            MpMessageBox.Show(
                                "Dla wybranej grupy zawodowej wymagane jest podanie poprawnego numeru prawa wykonywania zawodu lub numeru pesel");
                            return false;
                        }
                        break;
                }
            }
            return true;
        }

        /// <summary>
        /// Sets the sex radio buttons from a valid PESEL. Invalid or partial text leaves both
        /// buttons untouched.
        /// </summary>
        private void peselTextBox_TextChanged(object sender, EventArgs e)
        {
            if (PeselValidator.IsCorrectPeselNumber(peselTextBox.Text, false))
            {
                // In a PESEL the tenth digit (index 9) is even for women and odd for men. So a
                // tenth digit of 4 checks womanRadioButton and a 7 checks manRadioButton. Reading
                // index 9 relies on the validator having accepted the text first.
                womanRadioButton.Checked = Int16.Parse(peselTextBox.Text.Substring(9, 1)) % 2 == 0;
                manRadioButton.Checked = !womanRadioButton.Checked;
            }
        }

        private void addCellButton_Click(object sender, EventArgs e)
        {
            
        }

        private void cellsListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void removeCellButton_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Changing the prescription cell repopulates the series combo through loadSeries.
        /// </summary>
        private void prescStaffCellComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            loadSeries();
        }

        /// <summary>
        /// Stores the chosen series as the default of the selected StaffCell, so each cell keeps
        /// its own default. Nothing is written while _isSerieLoaded is false or when no cell is
        /// selected.
        /// </summary>
        private void prescSerieComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            if (!_isSerieLoaded)
                return;
            if (prescStaffCellComboBox.SelectedItem == null)
                return;
            StaffCell current = null;
            if (prescStaffCellComboBox.SelectedItem != null)
                current = (StaffCell)prescStaffCellComboBox.SelectedItem;
            if (current == null)
            {
                prescSerieComboBox.Enabled = false;
                return;
            }
            prescSerieComboBox.Enabled = true;
            // Clearing the series selection records -1 and null as the cell's default series.
            if (prescSerieComboBox.SelectedItem == null)
            {
                current.DefaultPrescriptionSerieID = -1;
                current.DefaultPrescriptionSerie = null;
                return;
            }
            current.DefaultPrescriptionSerieID = ((PrescriptionSerie)prescSerieComboBox.SelectedItem).PrescSerieID;
            current.DefaultPrescriptionSerie = (PrescriptionSerie) prescSerieComboBox.SelectedItem;
        }

        /// <summary>
        /// The three stamp text boxes are editable only while defaultRadioButton1 is checked. They
        /// are disabled as soon as it is cleared.
        /// </summary>
        private void defaultRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            stampTextBox1.Enabled = defaultRadioButton1.Checked;
            stampTextBox2.Enabled = defaultRadioButton1.Checked;
            stampTextBox3.Enabled = defaultRadioButton1.Checked;
        }

        /// <summary>
        /// Maps the checked nurse-type radio button to a StaffMedType. It tests NurseAmb,
        /// NurseMidAmb, NurseMid and Nurse in that order and returns the first match. loadSpecs
        /// checks one of these buttons for staff type codes "03" to "06".
        /// </summary>
        private StaffMedType NurseMedType
        {
            get
            {
                if (nurseTypeNurseAmbRadioButton.Checked)
                    return StaffMedType.NurseAmb;
                if (nurseTypeNurseMidAmbRadioButton.Checked)
                    return StaffMedType.NurseMidAmb;
                if (nurseTypeNurseMidRadioButton.Checked)
                    return StaffMedType.NurseMid;
                if (nurseTypeNurseRadioButton.Checked)
                    return StaffMedType.Nurse;
                // Unknown is returned when no radio button is checked, for example when the
                // staff type code had none of the nurse codes.
                return StaffMedType.Unknown;
            }
        }

        /// <summary>
        /// Rebinds the three cell combos to the active cells only. Each combo gets its own list
        /// from a separate ToList call, so their selections stay independent instead of sharing one
        /// currency position.
        /// </summary>
        private void refreshCells()
        {
            cellsTermComboBox.DataSource = _staff.StaffCells.Where(sc => sc.Active).ToList();
            prescStaffCellComboBox.DataSource = _staff.StaffCells.Where(sc => sc.Active).ToList();
            recCardStaffCellsComboBox.DataSource = _staff.StaffCells.Where(sc => sc.Active).ToList();
        }

        /// <summary>
        /// Loads _staff into the dialog. setPages runs first, so the navigator already holds only
        /// the pages for this staff group. An eWUŚ account for GabinetCurrent.CurrentInstituteID
        /// must exist, because First throws when none matches. _loaded is set before loadSchedule,
        /// bindPrescs and bindRecCard, because bindRecCard returns early while it is false.
        /// </summary>
        private void loadStaff()
        {
            setPages();
            ewusInstitutesComboBox.DataSource = _staff.EwusAccounts;
            ewusInstitutesComboBox.SelectedItem =
                _staff.EwusAccounts.First(i => i.InstituteId == GabinetCurrent.CurrentInstituteID);
            ewusPayersComboBox.DataSource = PayersManager.GetAllPayers(true);

            displayEwusAccount();

            loadAllCells();
            cellsTermComboBox.DataSource = _staff.StaffCells.Where(sc => sc.Active).ToList();
            cellsTermComboBox.SelectedItem = GabinetCurrent.CurrentStaffCell; 


            loadBase();
            bindMedContracts();


            loadSpecs();
            loadPrescs();
            loadCells();
            loadRights();
            loadRecCard();

            _loaded = true;
            loadSchedule();
            bindPrescs();
            bindRecCard();
        }

        private void loadAllCells()
        {
            cellsBindingSource.DataSource = CellsManager.GetAll().OrderBy(c => c.FullName).ToList();
        }

        /// <summary>
        /// Chooses the visible pages from the staff group code. Group "2" keeps base, rights,
        /// schedule, nurse and cells, and drops specs, prescriptions and recommendation card.
        /// Groups "3" and "4" keep only base and rights, while "1" and "5" keep every page but
        /// nurse. A group code outside these five leaves every page in place.
        /// </summary>
        private void setPages()
        {
            switch (StaffManager.GetStaffType(_staff.StaffID).StaffGroup)
            {
                case "1":
                    setPages(true, true, true, true, true, false, true, true);
                    break;
                case "2":
                    setPages(true, true, false, true, false, true, true, false);
                    break;
                case "3":
                    setPages(true, true, false, false, false, false, false, false);
                    break;
                case "4":
                    setPages(true, true, false, false, false, false, false, false);
                    break;
                case "5":
                    setPages(true, true, true, true, true, false, true, true);
                    break;
            }
            // Regardless of group, the rights page is removed when the current user lacks the
            // AccessAction1Rights permission.
            if (!ControlSettingsObject.CurrentHasPermission(ControlSettingsObject.AccessAction1Rights))
                kryptonNavigator1.Pages.Remove(rightsPage);
        }

        /// <summary>
        /// Each false flag removes the matching page and each true flag leaves it as it is. This
        /// overload only ever hides pages and never restores one removed earlier.
        /// </summary>
        private void setPages(bool basep, bool rights, bool specs, bool sched, bool presc, bool nurse, bool cells, bool recData)
        {
            if (!basep)
                kryptonNavigator1.Pages.Remove(basePage);
            if (!rights)
                kryptonNavigator1.Pages.Remove(rightsPage);
            if (!specs)
                kryptonNavigator1.Pages.Remove(specsPage);
            if (!sched)
                kryptonNavigator1.Pages.Remove(schedulePage);
            if (!presc)
                kryptonNavigator1.Pages.Remove(prescsPage);
            if (!nurse)
                kryptonNavigator1.Pages.Remove(nursePage);
            if (!cells)
                kryptonNavigator1.Pages.Remove(cellsPage);
            if (!recData)
                kryptonNavigator1.Pages.Remove(recCardPage);
        }

        /// <summary>
        /// Fills the page that matches the staff group. For groups "1" and "5", codes "01" and "97"
        /// select doctorTypeSpecRadioButton and codes "02" and "96" select doctorZozRadioButton.
        /// Group "2" fills the nurse controls instead. Codes outside these lists leave the type
        /// buttons as they were.
        /// </summary>
        private void loadSpecs()
        {
            if (_staff.StaffType.StaffGroup == "1" || _staff.StaffType.StaffGroup == "5")
            {
                doctorWorkNumberTextBox.Text = _staff.WorkNumber;
                if (_staff.StaffType.Code == "01" || _staff.StaffType.Code == "97")
                {
                    doctorZozRadioButton.Checked = false;
                    doctorTypeSpecRadioButton.Checked = true;
                }
                if (_staff.StaffType.Code == "02" || _staff.StaffType.Code == "96")
                {
                    doctorZozRadioButton.Checked = true;
                    doctorTypeSpecRadioButton.Checked = false;
                }
                // Missing hours become 0, and a missing begin date becomes the current date and
                // time. The visit time is matched as text, so a DefaultVisitTime of 15 becomes "15
                // min." and is selected only if the combo holds that exact string.
                doctorHoursNumericUpDown.Value = _staff.Hours ?? 0;
                doctorVisitTimeComboBox.SelectedItem = string.Format("{0} min.", _staff.DefaultVisitTime);
                doctorworkFromDateTimePicker.Value = _staff.BeginDate ?? DateTime.Now;
                bindSpecs();
            }
            if (_staff.StaffType.StaffGroup == "2")
            {
                nurseBeginDateTimePicker.Value = _staff.BeginDate ?? DateTime.Now;
                nurseHoursNumericUpDown.Value = _staff.Hours ?? 0;
                nurseVisitTimeComboBox.SelectedItem = string.Format("{0} min.", _staff.DefaultVisitTime);
                nurseWorkNumberTextBox.Text = _staff.WorkNumber;
                switch (_staff.StaffType.Code)
                {
                    case "03":
                        nurseTypeNurseRadioButton.Checked = true;
                        break;
                    case "04":
                        nurseTypeNurseAmbRadioButton.Checked = true;
                        break;
                    case "05":
                        nurseTypeNurseMidRadioButton.Checked = true;
                        break;
                    case "06":
                        nurseTypeNurseMidAmbRadioButton.Checked = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Collects the numbers of every series in _staff.SeriesList.CurrentList for display, then
        /// filters them. With prescAllCheckBox checked only unused numbers remain, and with a cell
        /// selected only numbers with that StaffCellID remain. For example, take an unused number
        /// of the selected cell, a used one of that cell and an unused one of another cell. With
        /// both filters on, only the first remains.
        /// </summary>
        private List<PrescriptionNumber> getNumbers()
        {
            List<PrescriptionNumber> numbers = new List<PrescriptionNumber>();
            foreach (PrescriptionSerie serie in _staff.SeriesList.CurrentList)
            {
                numbers.AddRange(serie.PrescNumbers.CurrentList.ToList());
            }
            if (prescAllCheckBox.Checked)
                numbers = numbers.Where(p => (!p.IsUsed)).ToList();
            if (prescStaffCellComboBox.SelectedItem != null)
                numbers =
                    numbers.Where(
                        p => p.StaffCellID == ((StaffCell) prescStaffCellComboBox.SelectedItem).StaffCellID).ToList();
            return numbers;
        }

        /// <summary>
        /// Returns the same numbers unfiltered, so callers see every number regardless of the
        /// checkbox or the selected cell.
        /// </summary>
        private List<PrescriptionNumber> getNumbersForValidation()
        {
            List<PrescriptionNumber> numbers = new List<PrescriptionNumber>();
            foreach (PrescriptionSerie serie in _staff.SeriesList.CurrentList)
            {
                numbers.AddRange(serie.PrescNumbers.CurrentList.ToList());
            }
            return numbers;
        }
     
        /// <summary>
        /// Shows the recommendation-card settings for the selected cell. It does nothing until
        /// loadStaff sets _loaded, and it disables the page when no cell is selected.
        /// </summary>
        private void bindRecCard()
        {
            if (!_loaded)
                return;
           
            if(recCardStaffCellsComboBox.SelectedItem == null)
            {
                recCardPage.Enabled = false;
                return;
            }
            recCardPage.Enabled = true;
            recomendationCardStaffSetting1.ReadData();
           
            var data = ((StaffCell)recCardStaffCellsComboBox.SelectedItem).StaffRecData;

            // A cell without card data gets a new StaffRecCardData the first time it is shown. The
            // data is prefilled with the first name and surname joined by a space, plus the email
            // and phone as currently typed. Later edits to those text boxes do not change a card
            // that already exists.
            if (data == null)
            {
                ((StaffCell)recCardStaffCellsComboBox.SelectedItem).StaffRecData = new StaffRecCardData();
                data = ((StaffCell) recCardStaffCellsComboBox.SelectedItem).StaffRecData;

                data.StaffName = string.Format("{0} {1}", firstNameTextBox.Text, surnameTextBox.Text);
                data.StaffEmail = emailTextBox.Text;
                data.StaffPhone = phoneTextBox.Text;
            }
            recomendationCardStaffSetting1.LoadStaffRecData(data);
        }
    }
}
