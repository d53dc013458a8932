/*
 * Lets a user edit a staff member's schedule terms, specializations, refund contracts and
 * prescription numbers, and then save the whole record. Each add or delete handler changes one of
 * the lists on the shared _staff object in memory and then rebinds or reloads the matching grid.
 * Nothing reaches the database until the OK handler runs. That handler validates the form and has
 * getUserToSave copy the form fields onto _staff through the role builder chosen by staff group.
 * It then saves the record through StaffManager.SaveStaff and saves access settings last.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using renneMex.Controls;
using renneMex.Controls.Dialogs;
using renneMex.Controls.Controls;
using AlneLin;
using AlneLin.Data;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetDAO.DataManagers.OnlineServicesManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.UIObjects.Staff;
using GabinetDAO.UIObjects.Prescriptions;
using GabinetModule.UI.Dialogs.Schedule;
using Validators_MP;
using SelteTix;

namespace GabinetModule.UI.Dialogs.Structure
{
	public partial class NewEditUser : UIBaseDialog
	{		
		/// <summary>
		/// Opens the schedule dialog with the active cells, the current schedule and the cell
		/// picked in the terms combo box. Each returned DatePair becomes one ScheduleToDisplay row.
		/// </summary>
		private void addTermButton_Click( object sender, EventArgs e )
		{
			ScheduleAdd dlg = new ScheduleAdd();

			dlg.SetActualVisitDuration( doctorVisitTimeComboBox.SelectedIndex );
			dlg.Title = "Nowy termin";
			dlg.AdditionalInformations = String.Format( "{0} {1}", _staff.Name, _staff.Surname );
			// The visit kind picker is shown only if at least one cell is active and the staff
			// group is "1" or "5". Without an active cell it stays hidden whatever the group.
			if( _staff.StaffCells.Any( s => s.Active ) )
				dlg.VisitKindVisible = _staff.StaffType.StaffGroup == "1" || _staff.StaffType.StaffGroup == "5";
			else
				dlg.VisitKindVisible = false;
			dlg.Edit = true;

			StaffCell selectedStaffCell = cellsTermComboBox.SelectedItem == null ? null : (StaffCell)cellsTermComboBox.SelectedItem;

			if( dlg.ShowAddDialog( _staff.StaffCells.Where( s => s.Active ).ToList(), selectedStaffCell, _staff.ScheduleList.CurrentList, _staff.StaffType ) == DialogResult.OK )
			{
				List<DatePair> newTerms = dlg.EditResults;
				foreach( DatePair date in newTerms )
				{
					ScheduleToDisplay newScheduleTerm = new ScheduleToDisplay();
					newScheduleTerm.FromDay = date.FromDate;
					newScheduleTerm.VisitDuration = date.VisitDuration;
					newScheduleTerm.ToDay = date.ToDate;
					// Every new term takes its cell from the dialog's final selection, not from
					// cellsTermComboBox, so one batch never spans cells.
					newScheduleTerm.StaffCellID = dlg.SelectedStaffCell.StaffCellID;
					newScheduleTerm.CellName = dlg.SelectedStaffCell.CellName;
					newScheduleTerm.IsOnlineSchedule = dlg.IsForOnlineSchedules;
					newScheduleTerm.StablePercentage = date.StablePercentage;
					newScheduleTerm.CanAddOnline = true;
					// The visit kind is copied only when the picker was shown, so hidden-picker
					// terms keep whatever default ScheduleToDisplay has.
					if( dlg.VisitKindVisible )
						newScheduleTerm.VisitKindObject = dlg.SelectedVisitKind;
					_staff.ScheduleList.AddObject( newScheduleTerm );
				}
				
				// Reloads after the whole batch has been added, so the grid is rebuilt once and
				// not once per term.
				loadSchedule();
			}
		}

		private void deleteTermButton_Click( object sender, EventArgs e )
		{
			if( termsDataGridView.SelectedRows.Count == 0 )
				return;

			if( MpMessageBox.Show( "Czy napewno chcesz usunąć terminy wizyt?", "Gabinet", MessageBoxButtons.YesNo ) == DialogResult.Yes )
			{
				foreach( DataGridViewRow row in termsDataGridView.SelectedRows )
				{
					// Removes the bound objects from the staff's schedule list. The grid rows
					// themselves are refreshed only by the loadSchedule call below.
					_staff.ScheduleList.DeleteObject( (ScheduleToDisplay) row.DataBoundItem );
				}

				loadSchedule();
			}
		}

		private void termsDataGridView_SelectionChanged( object sender, EventArgs e )
		{
			ControlsManager.SetEnableControl( termsDataGridView, deleteTermButton );
		}

		private void addButton_Click( object sender, EventArgs e )
		{
			SpecsSelectDlg specSel = new SpecsSelectDlg();
			if( specSel.ShowDialog() == DialogResult.OK )
			{
				// Specializations are matched on Spec.ID alone, so choosing the same spec at a
				// different level still counts as a duplicate and is rejected.
				IEnumerable<StaffSpecs> specsEnumerable = _staff.SpecsList.CurrentList.Where( s => s.Spec.ID == specSel.SelectedSpec.ID );
				if( specsEnumerable.Count() > 0 )
				{
					MpMessageBox.Show( "Podana specjalizacja została już wybrana" );
					return;
				}
				StaffSpecs newSpecs = new StaffSpecs
				{
					Spec = specSel.SelectedSpec,
					SpecLevel = specSel.SelectedSpecLevel
				};
				_staff.SpecsList.AddObject( newSpecs );
				bindSpecs();
			}
		}

		private void specsDataGridView_SelectionChanged( object sender, EventArgs e )
		{
			ControlsManager.SetEnableControl( specsDataGridView, deleteButton );
		}

		private void deleteButton_Click( object sender, EventArgs e )
		{
			if( specsDataGridView.SelectedRows.Count == 0 )
				return;

			if( MpMessageBox.Show( "Czy napewno chcesz usunąć wybrane specjalizacje?", "Gabinet", MessageBoxButtons.YesNo ) == DialogResult.Yes )
			{
				foreach( DataGridViewRow row in specsDataGridView.SelectedRows )
				{
					_staff.SpecsList.DeleteObject( (StaffSpecs)row.DataBoundItem );
				}
				// Only this delete path refreshes through the binding source and not a bind
				// method. Passing false tells the grid that the item schema is unchanged, so only
				// the values are re-read.
				staffSpecsBindingSource.ResetBindings( false );
			}
		}

		private void contractsDataGridView_SelectionChanged( object sender, EventArgs e )
		{
			ControlsManager.SetEnableControl( contractsDataGridView, deleteContractButton );
		}

		private void addMedContractButton_Click( object sender, EventArgs e )
		{
			NewMedContract newReceptContract = new NewMedContract();
			newReceptContract.DialogTitle = "Edycja personelu";
			newReceptContract.Title = "Nowy numer umowy na wystawianie leków refundowanych";
			newReceptContract.AdditionalInformations = String.Empty;
			// The contract is added only on OK. Its number and validity date are taken as the
			// dialog returns them.
			if( newReceptContract.ShowAddDialog() == DialogResult.OK )
			{
				_staff.MedContractsList.AddObject( new MedContract()
				{
					ValidTo = newReceptContract.ValidTo,
					Number = newReceptContract.Number
				} );
				bindMedContracts();
			}
		}

		private void deleteContractButton_Click( object sender, EventArgs e )
		{
			if( contractsDataGridView.SelectedRows.Count == 0 )
				return;

			if( MpMessageBox.Show( "Czy napewno chcesz usunąć numery umów?", "Gabinet", MessageBoxButtons.YesNo ) == DialogResult.Yes )
			{
				foreach( DataGridViewRow row in contractsDataGridView.SelectedRows )
				{
					_staff.MedContractsList.DeleteObject( (MedContract) row.DataBoundItem );
				}

				bindMedContracts();
			}
		}

		private void deleteRecButton_Click( object sender, EventArgs e )
		{
			if( prescsDataGridView.SelectedRows.Count == 0 )
				return;

			if( MpMessageBox.Show( "Czy napewno chcesz usunąć numery recept?", "Gabinet", MessageBoxButtons.YesNo ) == DialogResult.Yes )
			{
				foreach( DataGridViewRow row in prescsDataGridView.SelectedRows )
				{
					PrescriptionNumber presc = (PrescriptionNumber) row.DataBoundItem;
					// Each number is found in its series by matching both the series name and the
					// cell ID. First throws if no series matches, and this handler has no catch
					// around it.
					_staff.SeriesList.CurrentList.First( s => s.Name == presc.Serie && s.StaffCellID == presc.StaffCellID ).PrescNumbers.DeleteObject( presc );
				}
				bindPrescs();
			}
		}

		private void addRecButton_Click( object sender, EventArgs e )
		{
			try
			{
				NewRecNumbers dlg = new NewRecNumbers();
				// The combo selection is passed only when it really is a StaffCell, so any other
				// item counts as no preselection. getNumbersForValidation supplies the existing
				// numbers for the dialog to check against.
				if( dlg.ShowAddDialog( _staff.StaffCells.Where( s => s.Active ).ToList(), getNumbersForValidation(), _staff.SeriesList.CurrentList.ToList(), prescStaffCellComboBox.SelectedItem is StaffCell ? (StaffCell)prescStaffCellComboBox.SelectedItem : null ) == DialogResult.OK )
				{
					PrescriptionSerie serie;
					Boolean  wasEmpty = false;
					if( !dlg.IsNewSerie )
					{
						serie = dlg.SelectedSerie;
					}
					else
					{
						// Records whether the staff had no series at all before this one is added.
						// That flag later selects the first entry in the freshly loaded series
						// combo.
						if( _staff.SeriesList.CurrentList.ToList().Count == 0 )
							wasEmpty = true;
						serie = new PrescriptionSerie()
						{
							Name = dlg.NewSerieName,
							StaffCellID = dlg.SelectedStaffCell.StaffCellID,
							PrescNumbers = new AddRemoveList<PrescriptionNumber>( new List<PrescriptionNumber>() )
						};
						_staff.SeriesList.AddObject( serie );
					}

					if( !dlg.ReadedFromFile )
					{
						// A 20-character number has its first 18 characters read as the running
						// counter. Any other length skips a 2-character prefix and reads the 18
						// characters after it. The last number is parsed the same way, and the
						// range includes both ends: counters ending 1 and 3 give three numbers.
						decimal firstNumber = dlg.FirstNumber.Length == 20 ? decimal.Parse( dlg.FirstNumber.Substring( 0, 18 ) ) : decimal.Parse( dlg.FirstNumber.Substring( 2, 18 ) );
						decimal lastNumber = dlg.LastNumber.Length == 20 ? decimal.Parse( dlg.LastNumber.Substring( 0, 18 ) ) : decimal.Parse( dlg.LastNumber.Substring( 2, 18 ) );
						Int32 i = 0;
						while( firstNumber <= lastNumber )
						{
							// The check fires once, when 2000 numbers have already been added and
							// a 2001st is due. Answering No returns at once, and the numbers added
							// so far stay in the series without a rebind.
							if( i == 2000 && MpMessageBox.Show( "Podany zakres zawiera więcej niż 2000 numerów. Czy chcesz kontynuowac?", "Gabinet", MessageBoxButtons.YesNo ) == DialogResult.No )
							{
								return;
							}
							PrescriptionNumber presc = new PrescriptionNumber();
							presc.StaffCellID = dlg.SelectedStaffCell.StaffCellID;
							presc.Serie = serie.Name;
							presc.IsUsed = false;
							presc.CellName = dlg.SelectedStaffCell.CellName;
							// The new number is rebuilt from three parts: the counter padded to 18
							// digits, the character that followed it in the first number, and a
							// fresh final digit from Validators.GetLastPrescNumberDigit. That
							// digit is computed from counter × 10 plus that character.
							if( dlg.FirstNumber.Length == 20 )
								presc.Number = String.Format( "{0}{1}{2}", String.Format( "{0:000000000000000000}", firstNumber ), dlg.FirstNumber.Substring( 18, 1 ), Validators.GetLastPrescNumberDigit( firstNumber * 10 + decimal.Parse( dlg.FirstNumber.Substring( 18, 1 ) ), "" ) );
							else
								presc.Number = String.Format( "{3}{0}{1}{2}", String.Format( "{0:000000000000000000}", firstNumber ), dlg.FirstNumber.Substring( 20, 1 ), Validators.GetLastPrescNumberDigit( firstNumber * 10 + decimal.Parse( dlg.FirstNumber.Substring( 20, 1 ) ), dlg.FirstNumber.Substring( 0, 2 ) ), dlg.FirstNumber.Substring( 0, 2 ) );
							firstNumber++;
							i++;
							serie.PrescNumbers.AddObject( presc );
						}
					}
					else
					{
						// Numbers read from a file already carry their number text. Only the cell,
						// series and unused flag are overwritten before they are added.
						foreach( PrescriptionNumber newRecord in dlg.FileNumbers )
						{
							newRecord.StaffCellID = dlg.SelectedStaffCell.StaffCellID;
							newRecord.Serie = serie.Name;
							newRecord.IsUsed = false;
							newRecord.CellName = dlg.SelectedStaffCell.CellName;
							serie.PrescNumbers.AddObject( newRecord );
						}
					}

					bindPrescs();
					// bindPrescs runs before loadSeries, and the index 0 selection below needs the
					// series combo to have been refilled first.
					loadSeries();
					if( wasEmpty )
						prescSerieComboBox.SelectedIndex = 0;

				}
			}
			catch( Exception ex )
			{
				// Any exception from the dialog or from parsing the numbers is logged and shown as
				// a single error. Entries already added before the failure remain in the lists.
				SelteTix.SelteTix.LogError( ex, "Error in EditUser.addRecButton_Click()" );
				MpMessageBox.ShowError( "Błąd podczas dodawania numerów recept" );
			}
		}

		private void prescsDataGridView_SelectionChanged( object sender, EventArgs e )
		{
			ControlsManager.SetEnableControl( prescsDataGridView, deleteRecButton );
		}

		private void prescStaffCellComboBox_SelectedIndexChanged( object sender, EventArgs e )
		{
			// Rebinds the prescription grid so it follows the newly chosen cell.
			bindPrescs();
		}

		private void recCardStaffCellsComboBox_SelectedValueChanged( object sender, EventArgs e )
		{
			bindRecCard();
		}

		private void prescAllCheckBox_CheckedChanged( object sender, EventArgs e )
		{
			// Rebinds the prescription grid so it follows the changed "all" checkbox.
			bindPrescs();
		}

		/// <summary>
		/// Saving goes in this order: validation, building the user, the staff record, then access
		/// settings. A failure at one of the first three steps stops the later steps and keeps the
		/// dialog open. Each early return ends the wait task it started.
		/// </summary>
		private void EditUser_OnOKButtonClicked()
		{
			if( !validate() )
				return;
			readCurrentAccount();

			WaitCursorsManager.RaiseAddTask();
			UserToEdit user = getUserToSave();
			if( user == null )
			{
				WaitCursorsManager.RaiseFinishedTask();
				MpMessageBox.ShowError( "Błąd podczas zapisu danych" );
				return;
			}

			if( !StaffManager.SaveStaff( user, _staff.StaffID ) )
			{
				WaitCursorsManager.RaiseFinishedTask();
				MpMessageBox.ShowError( "Błąd podczas zapisu danych" );
				return;
			}

			// Set as soon as the staff record is saved, before the access save, which may still
			// fail.
			_prescriptionsNumberUpdated = true;

			// An access save failure is reported but does not stop the close. The dialog still
			// returns OK because the staff data itself was stored.
			if( !staffAccessPreview.SaveChanges() )
			{
				WaitCursorsManager.RaiseFinishedTask();
				MpMessageBox.ShowError( "Błąd podczas zapisu uprawnień. Pozostałe dane lekarza zostały zapisane poprawnie." );
			}

			WaitCursorsManager.RaiseFinishedTask();

			this.DialogResult = DialogResult.OK;
			Close();
		}

		private UserToEdit getUserToSave()
		{
			// Reads the recommendation card settings into their control before the role builders
			// run.
			recomendationCardStaffSetting1.ReadData();

			readCurrentAccount();

			// Falls back to fetching the staff type by StaffID when _staff has none loaded.
			StaffType type = _staff.StaffType == null ? GabinetDAO.DataManagers.StafDataManagers.StaffManager.GetStaffType( _staff.StaffID ) : _staff.StaffType;
			switch( type.StaffGroup )
			{
				case "1":
					return getDoctor();
				case "2":
					return getNurse();
				case "3":
					return getRec();
				case "4":
					return getAdministrator();
				case "5":
					return getDoctorAdmin();
			}

			// A group outside "1" to "5" yields null, which the OK handler reports as a save
			// error.
			return null;
		}

		private UserToEdit getAdministrator()
		{
			UserToEdit user = getBaseUser();

			user.UserType = UserToEdit.NewUserType.Admin;

			return user;
		}

		private UserToEdit getRec()
		{
			UserToEdit user = getBaseUser();

			user.UserType = UserToEdit.NewUserType.Receptionist;

			return user;
		}

		private UserToEdit getNurse()
		{
			UserToEdit user = getBaseUser();

			user.UserType = UserToEdit.NewUserType.Nurse;
			user.WorkNumber = nurseWorkNumberTextBox.Text;
			user.UserMedType = NurseMedType;
			user.Hours = (Int16)nurseHoursNumericUpDown.Value;
			// Reads the default visit time from the first two characters of the selected item,
			// trimmed: "15 min" gives 15 and "5 min" gives "5 " and so 5. With nothing selected it
			// falls back to 20.
			user.DefaultVisitTime = nurseVisitTimeComboBox.SelectedItem == null ? (Int16)20 : Int16.Parse( nurseVisitTimeComboBox.SelectedItem.ToString().Substring( 0, 2 ).Trim() );
			user.BeginDate = nurseBeginDateTimePicker.Value.Date;
				// The professional group is written only while its combo is visible. Otherwise the
				// existing value on _staff is kept.
				if( nurseProfGroupComboBox.Visible )
					user.StaffProfGroup = nurseProfGroupComboBox.SelectedItem == null ? (Int16)0 : ((StaffProfGroup)nurseProfGroupComboBox.SelectedItem).StaffProfGroupID;

			return user;
		}

		private UserToEdit getDoctor()
		{
			UserToEdit user = getBaseUser();

			user.UserType = UserToEdit.NewUserType.Doctor;
			user.WorkNumber = doctorWorkNumberTextBox.Text;
			user.UserMedType = doctorTypeSpecRadioButton.Checked ? UserToEdit.StaffMedType.DoctorSpec : UserToEdit.StaffMedType.DoctorZoz;
			user.Hours = (Int16)doctorHoursNumericUpDown.Value;
			user.DefaultVisitTime = doctorVisitTimeComboBox.SelectedItem == null ? (Int16)20 : Int16.Parse( doctorVisitTimeComboBox.SelectedItem.ToString().Substring( 0, 2 ).Trim() );
			user.BeginDate = doctorworkFromDateTimePicker.Value.Date;
			user.ProSenior = proSeniorCheckBox.Checked;
                if( staffProfGroupComboBox.Visible )
					user.StaffProfGroup = staffProfGroupComboBox.SelectedItem == null ? (Int16)0 : ((StaffProfGroup)staffProfGroupComboBox.SelectedItem).StaffProfGroupID;

                // When defaultRadioButton1 is checked, UseDefStamp is set to false and the three
                // stamp lines are stored. In the other case the lines are cleared and UseDefStamp
                // is set to true.
                if( defaultRadioButton1.Checked )
                {
                    user.UseDefStamp = false;
                    user.StampText1 = stampTextBox1.Text;
                    user.StampText2 = stampTextBox2.Text;
                    user.StampText3 = stampTextBox3.Text;
                }
                else
                {
                    user.UseDefStamp = true;
                    user.StampText1 = string.Empty;
                    user.StampText2 = string.Empty;
                    user.StampText3 = string.Empty;
                }

                user.AdditionalStampLine = tbAdditionalLine.Text;
			return user;
		}

		private UserToEdit getDoctorAdmin()
		{
			// Builds the full doctor record first, then overrides only the user type and the
			// medical type with their admin variants.
			UserToEdit user = getDoctor();

			user.UserType = UserToEdit.NewUserType.DoctorAdmin;
			user.UserMedType = doctorTypeSpecRadioButton.Checked ? UserToEdit.StaffMedType.DoctorAdminSpec : UserToEdit.StaffMedType.DoctorAdminPoz;

			return user;
		}

		private UserToEdit getBaseUser()
		{
			// The builder works on _staff itself rather than a new object. Every role builder
			// therefore writes straight into the object that holds the edited lists, and that
			// object is what SaveStaff receives.
			UserToEdit user = _staff;
			user.MPDataChanged = _mpDataChanged;
			user.MpPassword = mpPasswordTextBox.Text;
			user.PrefixTitle = prefixTitleComboBox.Text;
			user.MpLogin = MPLogin;
			user.Name = firstNameTextBox.Text;
			user.Surname = surnameTextBox.Text;
			user.Login = loginTextBox.Text;
			user.Pesel = peselTextBox.Text;
			user.Woman = womanRadioButton.Checked;
			user.AccessSettingsList = staffAccessPreview.AccessList;
			user.Phone = phoneTextBox.Text;
			user.Phone2 = phone2TextBox.Text;
			user.Email = emailTextBox.Text;
			// The second argument picks which address set each editor writes into the user: true
			// for the first editor, false for the forwarding one.
			addressEdit.ReadAddresses( user, true );
			addressForwEdit.ReadAddresses( user, false );
			user.OneAddress = copyFormAddressCheckBox.Checked;

			return user;
		}
	}
}
