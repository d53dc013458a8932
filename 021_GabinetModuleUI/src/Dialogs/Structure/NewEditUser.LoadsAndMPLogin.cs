/*
 * Fills the staff edit dialog from the `_staff` object and lets the user check a mail-service
 * login. `loadBase`, `loadCells` and `loadRights` copy basic data, cells and rights into controls.
 * `loadPrescs`, `loadRecCard` and `loadSchedule` list only active cells and preselect the
 * signed-in user's cell when the dialog edits that same user. `bindPrescs` and `loadSchedule` do
 * nothing until `_loaded` is set. On close, the handlers are detached and the binding sources
 * disposed, so the dialog cannot be reused afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using AlneLin;
using AlneLin.Data;
using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;
using GabinetDAO;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.DataManagers.UnitDataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.UIObjects.Prescriptions;
using GabinetDAO.UIObjects.Schedule;
using GabinetDAO.UIObjects.Staff;
using GabinetModule.Managers;
using GabinetModule.UI.Controls.ConfigurationControls;

namespace GabinetModule.UI.Dialogs.Structure
{
	public partial class NewEditUser : UIBaseDialog
	{
		#region Binds and loads

		private void bindPrescs()
		{
			// Calls made before loading has finished are ignored, so the number list and stamp
			// fields are filled only once the dialog is ready.
			if (!_loaded) return;

			prescNumberToDisplayBindingSource.DataSource = new AdvancedList<PrescriptionNumber>(getNumbers());
			prescNumberToDisplayBindingSource.ResetBindings(false);

			// stamp
			if (_staff.UseDefStamp)
			{
				// A default stamp clears the three custom lines. A custom stamp shows its lines
				// and checks the other radio button. The additional line is shown in both cases.
				defaultStampButton.Checked = true;

				stampTextBox1.Text = string.Empty;
				stampTextBox2.Text = string.Empty;
				stampTextBox3.Text = string.Empty;
			}
			else
			{
				stampTextBox1.Text = _staff.StampText1;
				stampTextBox2.Text = _staff.StampText2;
				stampTextBox3.Text = _staff.StampText3;
				defaultRadioButton1.Checked = true;
			}

			//stamp add.
			tbAdditionalLine.Text = _staff.AdditionalStampLine;
		}

		private void bindMedContracts()
		{
			medContractBindingSource.DataSource = _staff.MedContractsList.CurrentList;
			medContractBindingSource.ResetBindings(false);
		}

		private void bindSpecs()
		{
			staffSpecsBindingSource.DataSource = _staff.SpecsList.CurrentList;
			staffSpecsBindingSource.ResetBindings(false);
		}

		private void loadPrescs()
		{
			// Only active cells are offered. `ToList` makes the data source a `List<StaffCell>`,
			// which the `as` cast below needs.
			prescStaffCellComboBox.DataSource = _staff.StaffCells.Where(sc => sc.Active).ToList();

			// The preselection happens only when editing the signed-in staff member. If that
			// member's current cell is inactive, `FirstOrDefault` gives null and nothing is
			// selected.
			if (_staff.StaffID == GabinetCurrent.CurrentStaffID && GabinetCurrent.CurrentStaffCell != null)
			{
				var currSelectedCell = (from c in (prescStaffCellComboBox.DataSource as List<StaffCell>)
				                        where c.StaffCellID == GabinetCurrent.CurrentStaffCell.StaffCellID
				                        select c).FirstOrDefault();

				prescStaffCellComboBox.SelectedItem = currSelectedCell;
			}

			// Binding comes after the cell selection, so the prescription data matches the chosen
			// cell.
			bindPrescs();
		}

		private void loadRecCard()
		{
			// Same active-cell filter and preselection as `loadPrescs`, applied to the record-card
			// combo.
			recCardStaffCellsComboBox.DataSource = _staff.StaffCells.Where(sc => sc.Active).ToList();

			if (_staff.StaffID == GabinetCurrent.CurrentStaffID && GabinetCurrent.CurrentStaffCell != null)
			{
				var currSelectedCell = (from c in (recCardStaffCellsComboBox.DataSource as List<StaffCell>)
				                        where c.StaffCellID == GabinetCurrent.CurrentStaffCell.StaffCellID
				                        select c).FirstOrDefault();

				recCardStaffCellsComboBox.SelectedItem = currSelectedCell;
			}

			bindRecCard();
		}

		private void loadCells()
		{
			cellsDataGridView.DataSource = _staff.StaffCells;
		}

		private void loadRights()
		{
			staffAccessPreview.SetStaff(_staff, false);
		}

		private void loadBase()
		{
			firstNameTextBox.Text = _staff.Name;
			mpLoginTextBox.Text = _staff.MpLogin;
			// The password is never loaded and must be typed again to verify or change it.
			mpPasswordTextBox.Text = String.Empty;
			prefixTitleComboBox.Text = _staff.PrefixTitle;
			surnameTextBox.Text = _staff.Surname;
			loginTextBox.Text = _staff.Login;
			peselTextBox.Text = _staff.Pesel;
			womanRadioButton.Checked = _staff.Woman;
			manRadioButton.Checked = !_staff.Woman;
			phoneTextBox.Text = _staff.Phone;
			phone2TextBox.Text = _staff.Phone2;
			emailTextBox.Text = _staff.Email;
			addInfLabel.Text = _staff.Name + " " + _staff.Surname;
			proSeniorCheckBox.Checked = _staff.ProSenior;
			addressEdit.SetAddress(_staff, true);
			copyFormAddressCheckBox.Checked = _staff.OneAddress;
			addressForwEdit.SetAddress(_staff, false);
			// Setting the login text can raise `TextChanged`, whose handler sets this flag.
			// Resetting it here means only later edits by the user count as changes.
			_mpDataChanged = false;

			var list = StaffProfGroupManager.GetAll();

			// A group ID of 0 or less means no group. That case is handled after this block and
			// leaves both combos without a selection.
			if (_staff.StaffProfGroup > 0)
			{
				StaffProfGroup sg;

				// If the staff's group is missing from `GetAll`, it is fetched by ID and appended
				// so the combos can still show it. For example, if the list holds groups 1 and 2
				// and the staff has group 5, group 5 is loaded and added.
				if (list.Where(sp => sp.StaffProfGroupID == _staff.StaffProfGroup).Count() == 0)
				{
					sg = StaffProfGroupManager.GetByID(_staff.StaffProfGroup);
					if (sg != null)
					{
						if (list.Where(s => s.StaffProfGroupID == sg.StaffProfGroupID).Count() == 0)
							list.Add(sg);
					}
				}
				else
				{
					sg = list.First(sp => sp.StaffProfGroupID == _staff.StaffProfGroup);
				}

				staffProfGroupComboBox.DataSource = list;
				nurseProfGroupComboBox.DataSource = list;
				// If `GetByID` returned null, this search by the staff's own ID finds nothing and
				// the selection stays empty.
				staffProfGroupComboBox.SelectedItem = list.Where(s => s.StaffProfGroupID == (sg == null ? _staff.StaffProfGroup : sg.StaffProfGroupID)).FirstOrDefault();
				nurseProfGroupComboBox.SelectedItem = list.Where(s => s.StaffProfGroupID == (sg == null ? _staff.StaffProfGroup : sg.StaffProfGroupID)).FirstOrDefault();
				// sg is null when GetByID returned no group; the buttons are then hidden, as
				// they are when the group resolves.
				buttonSpecAny2.Visible = sg != null && _staff.StaffProfGroup != sg.StaffProfGroupID;
				buttonSpecAny4.Visible = sg != null && _staff.StaffProfGroup != sg.StaffProfGroupID;
				// Returning here skips the reset below, which applies only to staff without a
				// group.
				return;
			}
			buttonSpecAny2.Visible = false;
			buttonSpecAny4.Visible = false;
			staffProfGroupComboBox.DataSource = list;
			staffProfGroupComboBox.SelectedIndex = -1;
			nurseProfGroupComboBox.DataSource = list;
			nurseProfGroupComboBox.SelectedIndex = -1;
		}

		private void showOldCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// Ticking the box rebuilds the schedule list so past entries are included or dropped.
			loadSchedule();
		}

		private void loadSchedule()
		{
			if (!_loaded) return;

			// Marks the view for repainting, because the schedule rows are replaced below.
			_needRepaint = true;

			// With no cell selected, the schedule of every cell is listed. Otherwise only the
			// selected cell's entries are listed. Entries that start before today are kept only
			// when `showOldCheckBox` is ticked. Rows are sorted by start day.
			scheduleToDisplayBindingSource.DataSource = cellsTermComboBox.SelectedItem == null
				? new AdvancedList<ScheduleToDisplay>((from s in _staff.ScheduleList.CurrentList
				                                       where (showOldCheckBox.Checked || s.FromDay >= DateTime.Now.Date)
				                                       orderby s.FromDay
				                                       select s).ToList())
				: new AdvancedList<ScheduleToDisplay>(
					(from s in _staff.ScheduleList.CurrentList
					 where s.StaffCellID == ((StaffCell)cellsTermComboBox.SelectedItem).StaffCellID && (showOldCheckBox.Checked || s.FromDay >= DateTime.Now.Date)
					 orderby s.FromDay
					 select s).ToList());


			// The cell preselection runs after the filter above, so the list was built from the
			// previous selection.
			if (_staff.StaffID == GabinetCurrent.CurrentStaffID && GabinetCurrent.CurrentStaffCell != null)
			{
				var currSelectedCell = (from c in (cellsTermComboBox.DataSource as List<StaffCell>)
				                        where c.StaffCellID == GabinetCurrent.CurrentStaffCell.StaffCellID
				                        select c).FirstOrDefault();

				cellsTermComboBox.SelectedItem = currSelectedCell;
			}

			if (cellsTermComboBox.SelectedItem != null)
			{
				// Online booking is checked by `CellID`, not `StaffCellID`, and decides whether
				// the online column is shown.
				int cellID = ((StaffCell)cellsTermComboBox.SelectedItem).CellID;

				if (OnlineSettingsManager.CellUseOnlineBooking(cellID))
				{
					clIsOnline.Visible = true;
				}
				else
				{
					clIsOnline.Visible = false;
				}
			}
		}

		private void loadSeries()
		{
			// The flag stays false while the series data source and selection change, and becomes
			// true only after loading ends.
			_isSerieLoaded = false;

			StaffCell sc = prescStaffCellComboBox.SelectedItem == null ? null : (StaffCell)prescStaffCellComboBox.SelectedItem;
			PrescriptionSerie evoSerie = null;

			if (sc != null)
			{
				if (sc.DefaultPrescriptionSerieID > 0)
				{
					// If several series match the default ID, the last one found wins. The search
					// runs only when the cell has a default series ID above 0.
					foreach (var serie in
						(from s in _staff.SeriesList.CurrentList
						 where s.StaffCellID == sc.StaffCellID
						 select s))
					{
						if (serie.PrescSerieID == sc.DefaultPrescriptionSerieID)
						{
							evoSerie = serie;
						}
					}
				}

				prescSerieComboBox.DataSource =
					(from s in _staff.SeriesList.CurrentList
					 where s.StaffCellID == sc.StaffCellID
					 select s).ToList();

				prescSerieComboBox.SelectedItem = evoSerie;

				// Writes the selection back to the cell. If the default series is not among this
				// cell's series, the cell's default becomes null.
				sc.DefaultPrescriptionSerie = prescSerieComboBox.SelectedItem == null ? null : (PrescriptionSerie)prescSerieComboBox.SelectedItem;
			}
			else
			{
				prescSerieComboBox.Enabled = false;
			}

			_isSerieLoaded = true;
		}

		protected override void UIBaseDialog_FormClosing(object sender, FormClosingEventArgs e)
		{
			// The prompt appears only if prescriptions were printed during editing and their
			// numbers were not saved.
			if (_prescPrinted && !_prescriptionsNumberUpdated)
			{
				var result = MpMessageBox.Show("W trakcie edycji wydrukowałeś puste recepty, które zostaną oznaczone jako niewydrukowane.", "Gabinet", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);

				if (result == System.Windows.Forms.DialogResult.Cancel || result == System.Windows.Forms.DialogResult.No)
				{
					// Cancelling keeps the dialog open and skips both the base handler and the
					// unregistering below.
					e.Cancel = true;
					return;
				}
			}

			base.UIBaseDialog_FormClosing(sender, e);

			// Runs after the base close logic, so the handlers stay attached until the dialog has
			// finished closing.
			UnregisterEvents();
		}

		void UnregisterEvents()
		{
			// Each removal builds a new delegate, which still detaches the original because
			// delegates with the same target and method compare equal.
			OnOKButtonClicked -= new OKButtonClicked(EditUser_OnOKButtonClicked);

			//presc
			defaultRadioButton1.CheckedChanged -= new EventHandler(defaultRadioButton1_CheckedChanged);
			prescSerieComboBox.SelectedValueChanged -= new EventHandler(prescSerieComboBox_SelectedValueChanged);
			prescStaffCellComboBox.SelectedValueChanged -= new EventHandler(prescStaffCellComboBox_SelectedValueChanged);

			//contact
			peselTextBox.TextChanged -= new EventHandler(peselTextBox_TextChanged);

			//access
			prescAllCheckBox.CheckedChanged -= new EventHandler(prescAllCheckBox_CheckedChanged);
			prescStaffCellComboBox.SelectedIndexChanged -= new EventHandler(prescStaffCellComboBox_SelectedIndexChanged);
			prescsDataGridView.SelectionChanged -= new EventHandler(prescsDataGridView_SelectionChanged);

			addRecButton.Click -= new EventHandler(addRecButton_Click);
			deleteRecButton.Click -= new EventHandler(deleteRecButton_Click);
			deleteContractButton.Click -= new EventHandler(deleteContractButton_Click);
			addMedContractButton.Click -= new EventHandler(addMedContractButton_Click);
			contractsDataGridView.SelectionChanged -= new EventHandler(contractsDataGridView_SelectionChanged);

			deleteButton.Click -= new EventHandler(deleteButton_Click);
			specsDataGridView.SelectionChanged -= new EventHandler(specsDataGridView_SelectionChanged);
			addButton.Click -= new EventHandler(addButton_Click);

			termsDataGridView.SelectionChanged -= new EventHandler(termsDataGridView_SelectionChanged);
			deleteTermButton.Click -= new EventHandler(deleteTermButton_Click);
			addTermButton.Click -= new EventHandler(addTermButton_Click);
			cellsTermComboBox.SelectedIndexChanged -= new EventHandler(cellsTermComboBox_SelectedIndexChanged);

			//address
			copyFormAddressCheckBox.CheckedChanged -= new EventHandler(copyFormAddressCheckBox_CheckedChanged);

			//more

			changePasswordButton.Click -= new EventHandler(changePasswordButton_Click);
			staffAccessPreview.ForceSaveStaff -= new StaffAccessPreviewNew.ChangeStaffRole(staffAccessPreview_ForceSaveStaff);
			OnOKButtonClicked -= new OKButtonClicked(EditUser_OnOKButtonClicked);

			// Disposing the binding sources means the dialog's grids and combos cannot be rebound
			// after close.
			scheduleToDisplayBindingSource.Dispose();
			medContractBindingSource.Dispose();
			prescNumberToDisplayBindingSource.Dispose();
			cellsBindingSource.Dispose();
			cellsBindingSource1.Dispose();
			staffSpecsBindingSource.Dispose();
		}

		#endregion

		#region MP

		public string MPLogin
		{
			get
			{
				// A login longer than one character and without `@` gets the fixed domain
				// appended, so "jan" becomes "jan" plus that suffix. A single character or a full
				// address is returned as typed.
				if (mpLoginTextBox.Text.Length > 1 && !mpLoginTextBox.Text.Contains("@"))
					return mpLoginTextBox.Text + "@mail.example";
				else
					return mpLoginTextBox.Text;
			}
		}

		#endregion MP

		private void mpVerifyButton_Click(object sender, EventArgs e)
		{
			// Checks the completed login from `MPLogin` against the typed password. Unknown and
			// internal errors both show the same error-style message, while the other results show
			// plain messages.
			switch (SendMessagesManager.VerifyMailAccount(MPLogin, mpPasswordTextBox.Text))
			{
				case SendMessagesManager.SendMailResult.OK:
					MpMessageBox.Show("Login i hasło są poprawne");
					break;
				case SendMessagesManager.SendMailResult.ConnectionError:
					MpMessageBox.Show("Nie udało się połączyć z serwisem");
					break;
				case SendMessagesManager.SendMailResult.AuthorizationError:
					MpMessageBox.Show("Login lub hasło niepoprawne");
					break;
				case SendMessagesManager.SendMailResult.UnknownError:
					MpMessageBox.ShowError("Błąd podczas walidacji danych");
					break;
				case SendMessagesManager.SendMailResult.InternalError:
					MpMessageBox.ShowError("Błąd podczas walidacji danych");
					break;
			}
		}

		private void mpLoginTextBox_TextChanged(object sender, EventArgs e)
		{
			_mpDataChanged = true;
		}
	}
}
