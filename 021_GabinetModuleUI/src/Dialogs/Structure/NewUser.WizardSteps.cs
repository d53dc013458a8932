/*
 * Runs the add-staff wizard of the NewUser dialog and saves the result. StaffGroup (1 doctor, 2
 * nurse, 3 receptionist, 4 admin) picks the user type and medical staff type and decides which
 * steps follow. Each showStep method sets the title, OK button text and Back button, shifts
 * _currentStep into _previousStep and selects a navigator page. The validate methods check each
 * page before moving on. All pages fill one shared _userToAdd object, whose lists are created on
 * first visit, and saveData passes it to StaffManager.SaveStaff. Prescription number ranges are
 * expanded one number at a time into series kept on _userToAdd.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using AlneLin.Data;
using renneMex.Controls;
using renneMex.Controls.Dialogs;
using GabinetDAO.DataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Schedule;
using GabinetDAO.UIObjects.Staff;
using GabinetDAO.UIObjects.UnitData;
using static GabinetDAO.UIObjects.UserToEdit;
using SelteTix;
using Validators_MP;
using GabinetDAO.UIObjects.Prescriptions;
using UnitDataManager = GabinetDAO.DataManagers.UnitDataManager;

namespace GabinetModule.UI.Dialogs.Structure
{
	public partial class NewUser : UIBaseDialog
	{
		private UserToEdit.StaffMedType StaffMedType
		{
			get
			{
				// Depends on UserType, so it throws for any StaffGroup outside 1–4, including -1
				// when no type is chosen yet.
				switch (UserType)
				{
					case UserToEdit.NewUserType.Doctor:
						// Any doctor without the specialist radio button checked counts as
						// DoctorZoz, so this case never throws.
						if (!doctorTypeSpecRadioButton.Checked)
							return UserToEdit.StaffMedType.DoctorZoz;
						else
							return UserToEdit.StaffMedType.DoctorSpec;

					case UserToEdit.NewUserType.Nurse:
						// The nurse radio buttons are checked in this order and the first checked
						// one wins; if none is checked the getter throws.
						if (nurseTypeNurseAmbRadioButton.Checked)
						{
							return UserToEdit.StaffMedType.NurseAmb;
						}
						else if (nurseTypeNurseMidAmbRadioButton.Checked)
						{
							return UserToEdit.StaffMedType.NurseMidAmb;
						}
						else if (nurseTypeNurseMidRadioButton.Checked)
						{
							return UserToEdit.StaffMedType.NurseMid;
						}
						else if (nurseTypeNurseRadioButton.Checked)
						{
							return UserToEdit.StaffMedType.Nurse;
						}
						else
							throw new InvalidOperationException("Invalid UserTTYPE!!!");

					case UserToEdit.NewUserType.Receptionist:
						return UserToEdit.StaffMedType.Receptionist;

					// The Admin user type maps to the Administrator staff type.
					case UserToEdit.NewUserType.Admin:
						return UserToEdit.StaffMedType.Administrator;

					case UserToEdit.NewUserType.ExaminingPersonNoPWZ:
						return UserToEdit.StaffMedType.ExaminingPersonNoPWZ;

					default:
						throw new InvalidOperationException("Invalid UserTTYPE!!!");
				}
			}
		}

		/// <summary>
		/// Ustawia krok poczatkowy kreatora
		/// </summary>
		private void showStep1()
		{
			//Zamiana przycisków Zapisz/Anuluj na Dalej/Anuluj
			OKButtonText = "Dalej";
            Title = "Krok 1: Wybór typu personelu";
			AdditionalInformations = string.Empty;
			// Step 1 is the first page, so there is nothing to go back to and the Back button is
			// hidden below.
			_previousStep = _currentStep;
			_currentStep = 1;

			//Wyświetla zakładkę pierwszą Typy personelu (o indeksie Step1Page)
			mainNavigator.SelectedPage = step1Page;

			//Ukrycie przycisku 'Wstecz'
			previousButton.Visible = false;
		}



		/// <summary>
		/// Ustawia krok drugi kreatora
		/// </summary>
		private void showStep2()
		{
			// The check runs only when leaving step 1; coming back from a later step skips it,
			// since the group was already chosen.
			if (_currentStep == 1 && StaffGroup == -1)
			{
				MpMessageBox.Show("Wybierz typ personelu");
				return;
			}

			// Receptionists (3) and admins (4) get a Zapisz (save) button here, while doctors (1)
			// and nurses (2) keep Dalej (next).
			if (StaffGroup > 2)
			{
				OKButtonText = "Zapisz";
			}
			else
			{
				OKButtonText = "Dalej";
			}
			Title = "Krok 2: Dane podstawowe";
			AdditionalInformations = string.Empty;
			// The step being left is kept in _previousStep before _currentStep moves to the new
			// step.
			_previousStep = _currentStep;
			_currentStep = 2;

			//Wyświetla zakładkę drugą Dane podstawowe (o indeksie Step2Page)
			mainNavigator.SelectedPage = step2Page;

			//Odkrycie przycisku 'Wstecz'
			previousButton.Visible = true;
		}

		/// <summary>
		/// Ustawia krok trzeci kreatora dla pielegniarki
		/// </summary>
		private void showStep3Nurse()
		{
			Title = "Krok 3: Dane szczegółowe";
			AdditionalInformations = StaffName;
			OKButtonText = "Dalej";
			_previousStep = _currentStep;
			_currentStep = 3;

			//Wyświetla zakładkę czwartą Dane szczegółowe personel medyczny (o indeksie Step3NursePage)
			mainNavigator.SelectedPage = step3NursePage;

			//Odkrycie przycisku 'Wstecz'
			previousButton.Visible = true;
		}


		/// <summary>
		/// Ustawia krok trzeci kreatora dla lekarza
		/// </summary>
		private void showStep3Doctor()
		{
			Title = "Krok 3: Dane szczegółowe";
			AdditionalInformations = StaffName;
			OKButtonText = "Dalej";
			_previousStep = _currentStep;
			_currentStep = 3;

			// The lists are created only when null, so going back to this step and forward again
			// keeps specialties and contracts already entered.
			if (_userToAdd.MedContractsList == null)
				_userToAdd.MedContractsList = new AddRemoveList<MedContract>(new List<MedContract>());

			if (_userToAdd.SpecsList == null)
				_userToAdd.SpecsList = new AddRemoveList<StaffSpecs>(new List<StaffSpecs>());

			// The grids bind to CurrentList, so their rows are the live lists on _userToAdd and
			// edits go straight into the object that gets saved.
			staffSpecsBindingSource.DataSource = _userToAdd.SpecsList.CurrentList;
			medContractBindingSource.DataSource = _userToAdd.MedContractsList.CurrentList;

			mainNavigator.SelectedPage = step3DoctorPage;

			previousButton.Visible = true;
		}

		/// <summary>
		/// Ustawia krok drugi kreatora dla lekarza/pielegniarki
		/// </summary>
		private void showStep4DoctorNurse()
		{

			Title = "Krok 4: Wybór komórek organizacyjnych";
			AdditionalInformations = StaffName;
			OKButtonText = "Dalej";

			// All cells are loaded only on the first visit; later visits reuse the same StaffCell
			// list, so the Active choices made earlier are kept.
			if (_userToAdd.StaffCells == null)
			{
				var AllCells = UnitDataManager.CellsManager.GetAll();
				_userToAdd.StaffCells = new AdvancedList<StaffCell>(
					AllCells.Select(cell => new StaffCell() { CellID = cell.CellID, CellName = cell.Name }).ToList());
			}

			cellsDataGridView.DataSource = _userToAdd.StaffCells;
			_previousStep = _currentStep;
			_currentStep = 4;

			//Wyświetla zakładkę trzecią Komórki organizacyjne (o indeksie Step4PageDoctorNurse)
			mainNavigator.SelectedPage = step4PageDoctorNurse;

			//Odkrycie przycisku 'Wstecz'
			previousButton.Visible = true;
		}

		private void showStep5DoctorNurse()
		{

			// Guards against reaching the schedule page with no active cell, because every later
			// step works only with active cells.
			if (_userToAdd.StaffCells == null || !_userToAdd.StaffCells.Any(s => s.Active))
			{
				MpMessageBox.Show("Brak komórek");
				return;
			}

			// Only active cells are offered; the list is a fresh copy, so later changes to
			// StaffCells are not shown until this step runs again.
			cellsTermComboBox.DataSource = _userToAdd.StaffCells.Where(s => s.Active).ToList();

			if (_userToAdd.ScheduleList == null)
				_userToAdd.ScheduleList = new AddRemoveList<ScheduleToDisplay>(new List<ScheduleToDisplay>());

			termsDataGridView.DataSource = _userToAdd.ScheduleList.CurrentList;

			Title = "Krok 5: Godziny przyjęć";
			AdditionalInformations = StaffName;
			// Doctors go on to step 6 for prescription numbers; nurses save from here.
			OKButtonText = StaffGroup == 1 ? "Dalej" : "Zapisz";
			_previousStep = _currentStep;
			_currentStep = 5;

			//Wyświetla zakładkę czwartą Dyżury (o indeksie Step5DoctorNursePage)
			mainNavigator.SelectedPage = step5DoctorNursePage;

			previousButton.Visible = true;
		}

		/// <summary>
		/// Ustawia krok szósty kreatora dla lekarza
		/// </summary>
		private void showStep6Doctor()
		{
            Title = "Krok 5: Numery recept";
			AdditionalInformations = StaffName;
            OKButtonText = "Zapisz";
			_previousStep = _currentStep;
			_currentStep = 6;

			// Created lazily, like the other lists, so series added earlier survive Back and Next.
			if (_userToAdd.SeriesList == null)
				_userToAdd.SeriesList = new AddRemoveList<PrescriptionSerie>(new List<PrescriptionSerie>());

			// Assumes step 4 has already filled StaffCells, which is the only way to reach this
			// step.
			prescStaffCellComboBox.DataSource = _userToAdd.StaffCells.Where(s => s.Active).ToList();

			mainNavigator.SelectedPage = step6DoctorPage;

			previousButton.Visible = true;
		}


		/// <summary>
		/// Copies the step 6 stamp options into _userToAdd; saveData calls it only for doctors.
		/// </summary>
		private void SaveStep6()
		{
			_userToAdd.AdditionalStampLine = tbAdditionalLine.Text;
			_userToAdd.ProSenior = proSeniorCheckBox.Checked;

			// Stamp texts are copied only when defaultRadioButton1 is checked; otherwise
			// UseDefStamp is set and the texts are cleared to empty strings.
			if (defaultRadioButton1.Checked)
			{
				_userToAdd.UseDefStamp = false;
				_userToAdd.StampText1 = stampTextBox1.Text;
				_userToAdd.StampText2 = stampTextBox2.Text;
				_userToAdd.StampText1 = stampTextBox1.Text;
			}
			else
			{
				_userToAdd.UseDefStamp = true;
				_userToAdd.StampText1 = string.Empty;
				_userToAdd.StampText2 = string.Empty;
				_userToAdd.StampText1 = string.Empty;
			}
		}

		/// <summary>
		/// Zapisuje dane dodawanego personelu do bazy
		/// </summary>
		private void saveData()
		{
			// The doctor-only fields must be copied into _userToAdd before SaveStaff below.
			if (StaffGroup == 1)
			{
				SaveStep6();
			}

			// Catches the unselected value -1 or any other group below 1 before anything is saved.
			if (StaffGroup < 1)
			{
				MpMessageBox.ShowError("Błąd podczas pobierania danych");
				return;
			}

			// On success the dialog closes with OK; on failure it stays open with the entered
			// data, so the user can retry.
			if (_userToAdd != null && GabinetDAO.DataManagers.StafDataManagers.StaffManager.SaveStaff(_userToAdd, _userToAdd.StaffID))
			{
				DialogResult = System.Windows.Forms.DialogResult.OK;
				Close();
			}
			else
			{
				MpMessageBox.ShowError("Błąd podczas zapisywania danych");
			}
		}

		/// <summary>
		/// Waliduje dane dla kroku pierwszego
		/// </summary>
		/// <returns></returns>
		private bool validateStep1()
		{
			// The checks run in order and stop at the first failure, with one message each.
			if (string.IsNullOrEmpty(firstNameTextBox.Text))
			{
				MpMessageBox.Show("Niepoprawne imię");
				return false;
			}

			if (string.IsNullOrEmpty(surnameTextBox.Text))
			{
                MpMessageBox.Show("Niepoprawne nazwisko");
				return false;
			}

			if (!PeselValidator.IsCorrectPeselNumber(peselTextBox.Text, true))
			{
                MpMessageBox.Show("Niepoprawny numer pesel");
				return false;
			}

			// A login of "sa" is refused in any letter case, e.g. "SA" or "Sa".
			if (string.IsNullOrEmpty(loginTextBox.Text) || loginTextBox.Text.Equals("sa", StringComparison.OrdinalIgnoreCase))
			{
                MpMessageBox.Show("Niepoprawny login");
				return false;
			}

			var result = PasswordValidator.IsCorrectPassword(passwordTextBox.Text, confPasswordTextBox.Text);

			// Any result not listed here falls through and counts as a valid password.
			switch (result)
			{
				case PasswordValidator.PasswordValidationsResult.NewPasswordEmpty:
					MpMessageBox.Show("Niepoprawne nowe hasło");
					return false;
				case PasswordValidator.PasswordValidationsResult.NewPasswordInvalidLength:
                    MpMessageBox.Show("Hasło musi mieć co najmniej 8 znaków");
					return false;
				case PasswordValidator.PasswordValidationsResult.PasswordContainsOnlyDigitsOrLetter:
					MpMessageBox.Show("Hasło musi zawierać zarówno litery jak i cyfry");
					return false;
				case PasswordValidator.PasswordValidationsResult.PasswordConfirmationEmpty:
                    MpMessageBox.Show("Niepoprawne potwierdzenie nowego hasła");
					return false;
				case PasswordValidator.PasswordValidationsResult.NewPasswordNotEqualsWithPasswordConfirmation:
                    MpMessageBox.Show("Nowe hasło i potwierdzenie hasła są różne");
					return false;
			}

			// The database lookup runs last, only after all local checks have passed.
			if (GabinetDAO.DataManagers.StafDataManagers.StaffManager.ExistsLogin(loginTextBox.Text))
			{
				MpMessageBox.Show("Podany login jest już w użyciu");
				return false;
			}

			return true;
		}

		/// <summary>
		/// Waliduje dane w kroku trzecim
		/// </summary>
		/// <returns></returns>
		private bool validateStep3()
		{
			// Only the visit time box of the current group is checked; other groups pass with no
			// check.
			if (StaffGroup == 1 && (doctorVisitTimeComboBox.SelectedItem == null))
			{
                MpMessageBox.Show("Wybierz domyślny czas trwania wizyty");
				return false;
			}

			if (StaffGroup == 2 && (nurseVisitTimeComboBox.SelectedItem == null))
			{
                MpMessageBox.Show("Wybierz domyślny czas trwania wizyty");
				return false;
			}

			return true;
		}

		/// <summary>
		/// Waliduje dane w kroku czwartym
		/// </summary>
		/// <returns></returns>
		private bool validateStep4()
		{
			// Requires at least one cell marked Active; StaffCells is set by showStep4DoctorNurse
			// before this runs.
			if (!_userToAdd.StaffCells.Any(s => s.Active))
			{
                MpMessageBox.Show("Wybierz komórki organizacyjne");
				return false;
			}
			return true;
		}

		/// <summary>
		/// Waliduje dane w kroku piatym
		/// </summary>
		/// <returns></returns>
		private bool validateStep5()
		{
			// No rule is checked for step 5, so it always passes.
			return true;
		}

        private UserToEdit.NewUserType UserType
        {
            get
            {
                // Only groups 1–4 are mapped; -1 or any other value throws
                // InvalidOperationException.
                switch (StaffGroup)
                {
                    case 1:
                        return UserToEdit.NewUserType.Doctor;
                    case 2:
                        return UserToEdit.NewUserType.Nurse;
                    case 3:
                        return UserToEdit.NewUserType.Receptionist;
                    case 4:
                        return UserToEdit.NewUserType.Admin;
                    default:
                        throw new InvalidOperationException("Incorrect StaffGroup!!!");
                }
            }
        }

        UserToEdit getReceptionist()
        {
            try
            {
                // readStep2Data reads StaffMedType, which can throw; the catch logs it and returns
                // null instead of a partial user.
                readStep2Data();

                _userToAdd.UserType = UserToEdit.NewUserType.Receptionist;
                _userToAdd.UserMedType = UserToEdit.StaffMedType.Receptionist;
                return _userToAdd;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NuwUser.getReceptionist()");
                return null;
            }
        }

		private void readStep2Data()
		{
			_userToAdd.Name = firstNameTextBox.Text;
			_userToAdd.PrefixTitle = prefixTitleComboBox.Text;
			_userToAdd.Surname = surnameTextBox.Text;
			_userToAdd.Login = loginTextBox.Text;
			_userToAdd.Pesel = peselTextBox.Text;
			_userToAdd.Password = passwordTextBox.Text;
			// Only the woman radio button is read; any other choice stores false.
			_userToAdd.Woman = womanRadioButton.Checked;
			_userToAdd.Phone = phoneTextBox.Text;
			_userToAdd.Phone2 = phone2TextBox.Text;
			_userToAdd.Email = emailTextBox.Text;

			// The checkbox value is stored, and both address editors are still read below, the
			// main one with true and the second one with false.
			_userToAdd.OneAddress = copyFormAddressCheckBox.Checked;

			addressEdit.ReadAddresses(_userToAdd, true);
			addressForwEdit.ReadAddresses(_userToAdd, false);

			_userToAdd.UserMedType = StaffMedType;
		}

		UserToEdit getAdmin()
		{
			try
			{
				// Only the type is set here; the form fields are not read into _userToAdd.
				_userToAdd.UserType = UserToEdit.NewUserType.Admin;

				return _userToAdd;
			}
			catch (Exception ex)
			{
				SelteTix.SelteTix.LogError(ex, "Error in NuwUser.getAdmin()");
				return null;
			}
		}

		private void loadAllCells()
		{
			// Sorted by FullName, so the list order does not depend on the order in which GetAll
			// returns cells.
			cellsBindingSource.DataSource = UnitDataManager.CellsManager.GetAll().OrderBy(c => c.FullName).ToList();
		}

		private void loadCellTerms()
		{
			// With no cell selected, the schedule binding source gets an empty list.
			if (cellsTermComboBox.SelectedItem == null)
			{
				scheduleToDisplayBindingSource.DataSource = new List<ScheduleToDisplay>();
				return;
			}

			if (_userToAdd.ScheduleList != null)
			{
                AdvancedList<ScheduleToDisplay> scheduleToDisplayData = _userToAdd.ScheduleList.CurrentList;
                // Schedules are matched to the selected cell by CellName, not by ID, and copied
                // into a new list for the grid.
                List<ScheduleToDisplay> scheduleToDisplayDataSource = scheduleToDisplayData.Where(sch => sch.CellName == (cellsTermComboBox.SelectedItem as StaffCell).CellName).ToList();
                termsDataGridView.DataSource = scheduleToDisplayDataSource;
			}
		}

		private void NewUser_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Removes every handler, this one included, and disposes the binding sources, so the
			// closed form holds no references through these events.
			FormClosing -= NewUser_FormClosing;
			OnOKButtonClicked -= NewUser_OnOKButtonClicked;
			peselTextBox.TextChanged -= peselTextBox_TextChanged;
			deleteRecButton.Click -= deleteRecButton_Click;
			addRecButton.Click -= addRecButton_Click;
			deleteTermButton.Click -= deleteTermButton_Click;
			addTermButton.Click -= addTermButton_Click;
			cellsTermComboBox.SelectedIndexChanged -= cellsTermComboBox_SelectedIndexChanged;
			termsDataGridView.SelectionChanged -= termsDataGridView_SelectionChanged;
			specsDataGridView.SelectionChanged -= specsDataGridView_SelectionChanged;
			contractsDataGridView.SelectionChanged -= contractsDataGridView_SelectionChanged;
			deleteContractButton.Click -= deleteContractButton_Click;
			defaultButton1.Click -= defaultButton1_Click;
			deleteButton.Click -= deleteButton_Click;
			prescsDataGridView.SelectionChanged -= prescsDataGridView_SelectionChanged;
			addButton.Click -= addButton_Click;
			copyFormAddressCheckBox.CheckedChanged -= copyFormAddressCheckBox_CheckedChanged;
			previousButton.Click -= previousButton_Click;

			staffSpecsBindingSource.Dispose();
			staffCellBindingSource.Dispose();
			cellsBindingSource.Dispose();
			medContractBindingSource.Dispose();

			recNumberBindingSource.Dispose();
		}

		private void prescStaffCellComboBox_SelectedValueChanged(object sender, EventArgs e)
		{
			bindPrescs();
		}

		private void addRecButton_Click_1(object sender, EventArgs e)
		{
			try
			{
				// The dialog gets the active cells, the existing prescription numbers and a copy
				// of the current series list.
				NewRecNumbers dialog = new NewRecNumbers();

				var cells = _userToAdd.StaffCells.Where(s => s.Active).ToList();

                if (dialog.ShowAddDialog(cells, PrescriptionNumbers, _userToAdd.SeriesList.CurrentList.ToList(), null) == DialogResult.OK)
				{
					// Only the first 18 characters of each entered number form the running
					// counter, e.g. 000000000000000010 to 000000000000000012 gives three numbers;
					// input shorter than expected or not numeric throws and is handled by the
					// catch below.
					decimal firstNumber = decimal.Parse(dialog.FirstNumber.Substring(0, 18));
					decimal lastNumber = decimal.Parse(dialog.LastNumber.Substring(0, 18));
					PrescriptionSerie currSerie = null;

					if (!dialog.IsNewSerie)
					{
						currSerie = dialog.SelectedSerie;
					}
					else
					{
						currSerie = new PrescriptionSerie()
						{
							Name = dialog.NewSerieName,
							StaffCellID = dialog.SelectedStaffCell.StaffCellID,
							PrescNumbers = new AddRemoveList<PrescriptionNumber>(new List<PrescriptionNumber>())
						};

						// A new series is added to SeriesList before its numbers are made, so it
						// exists even if the loop adds nothing.
						_userToAdd.SeriesList.AddObject(currSerie);
					}

					// Inclusive range: if first equals last, exactly one number is made; if first
					// is greater than last, none.
					while (firstNumber <= lastNumber)
					{
                        PrescriptionNumber prNumber = new PrescriptionNumber
						{
							StaffCellID = dialog.SelectedStaffCell.StaffCellID,
							Serie = currSerie.Name,
							IsUsed = false,
							CellName = dialog.SelectedStaffCell.CellName,
							Number = string.Format("{0}{1}{2}",
														Validators.ConvertToStringWithZero(firstNumber, 18),
														dialog.FirstNumber.Substring(18, 1),
														Validators.GetLastPrescNumberDigit(firstNumber * 10 + decimal.Parse(dialog.FirstNumber.Substring(18, 1)), dialog.FirstNumber.Substring(0, 2)))
						};

						firstNumber++;

						currSerie.PrescNumbers.AddObject(prNumber);
					}

					// The grid is refreshed first, then the series box is rebuilt so a newly
					// created series can be selected.
					bindPrescs();

					loadSeries();
				}
			}
			catch (Exception ex)
			{
				SelteTix.SelteTix.LogError(ex, "Error in EditUser.addRecButton_Click()");
				MpMessageBox.ShowError("Błąd podczas dodawania numerów recept");
			}
		}

		/// <summary>
		/// Wczytuje listy recept w zaleznosci od wybranej komorki
		/// </summary>
		private void loadSeries()
		{
			// _isSerieLoaded stays false while the series box is rebound and its selection changed
			// in code, and becomes true only at the end.
			_isSerieLoaded = false;

			StaffCell stCell = prescStaffCellComboBox.SelectedItem != null ? (StaffCell)prescStaffCellComboBox.SelectedItem : null;

			PrescriptionSerie defSerie = null;

			if (stCell != null)
			{
				if (stCell.DefaultPrescriptionSerieID > 0)
				{
					// If several series have the default ID, the last match in the loop wins; with
					// no match defSerie stays null.
					var filSeries = _userToAdd.SeriesList.CurrentList.Where(s => s.StaffCellID == stCell.StaffCellID);

					foreach (var item in filSeries)
					{
						if (item.PrescSerieID == stCell.DefaultPrescriptionSerieID)
						{
							defSerie = item;
						}
					}
				}

				prescSerieComboBox.DataSource = _userToAdd.SeriesList.CurrentList.Where(s => s.StaffCellID == stCell.StaffCellID).ToList();

				// Setting null clears the selection, so the write-back below sets the cell's
				// default series to null as well.
				prescSerieComboBox.SelectedItem = defSerie;

				stCell.DefaultPrescriptionSerie = prescSerieComboBox.SelectedItem == null ? null : (PrescriptionSerie)prescSerieComboBox.SelectedItem;
			}
			else
			{
				// With no cell selected the series box is disabled, and its data source and the
				// flag above are left as they were.
				prescSerieComboBox.Enabled = false;
			}

			_isSerieLoaded = true;
		}

		private void bindPrescs()
		{
			prescriptionNumberBindingSource.DataSource = PrescriptionNumbers;
			// ResetBindings(false) refreshes the shown values without re-reading the schema, so
			// new numbers appear even when the same list object is bound again.
			prescriptionNumberBindingSource.ResetBindings(false);
		}
	}
}
