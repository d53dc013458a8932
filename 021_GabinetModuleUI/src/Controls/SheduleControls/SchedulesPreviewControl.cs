/*
 * Shows the appointment schedule for one unit (a cell) and, optionally, one doctor on a day picked
 * from a month calendar, and keeps a panel with the status of online services. LoadData is the
 * entry point. It fills the cell and staff combos and resets the calendar to today. BindTerms
 * hands the selection and date to staffSchedule1, but only after LoadData has set _needBind. From
 * then on, combo, calendar and button handlers recompute the bolded free days, the label and Tag
 * of the next-free-term button, and the schedule. GlobalEvents handlers are attached in the
 * constructor and removed in Dispose. Synchronization runs on background threads that share
 * _synchronizationProgress and post their label updates back to the UI thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using renneMex.Controls.Dialogs;
using renneMex.Resources.Properties;
using GabinetDAO.Common;
using GabinetDAO.DataManagers;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetDAO.DataManagers.UnitDataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.UIObjects.Schedule;
using GabinetDAO.UIObjects.UnitData;
using GabinetDAO.UnitDataManagers;
using GabinetModule.Events;
using GabinetModule.Events.Delegates;
using GabinetModule.Managers;
using GabinetModule.UI.Controls.Prints;
using GabinetModule.UI.Dialogs;
using GabinetModule.UI.Dialogs.OnlineServices;
using GabinetModule.UI.Dialogs.Schedule;
using GabinetModule.UI.Dialogs.Structure;
using GabinetModule.UI.Dialogs.TaskDialogs;
using PluginBase;
using renneMex.Controls.Controls;
using GabinetDAO.UIObjects.Staff;
using UnitDataManager = GabinetDAO.DataManagers.UnitDataManager;

namespace GabinetModule.UI.Controls.SheduleControls
{
	/// <summary>
	/// Most methods read the current cell from cellsComboBox and the optional doctor from
	/// staffCellsComboBox. When no doctor is chosen, they build a placeholder StaffCell that
	/// carries only the CellID, so the schedule and the searches work per cell.
	/// </summary>
	public class SchedulesPreviewControl : UIControlBase
	{
		/// <summary>
		/// True until CheckOS first finds online services active. That pass shows the panel and
		/// starts the one automatic sync for this instance. Later active passes do nothing, even if
		/// no cell was selected at that point and no sync was started.
		/// </summary>
		private bool first = true;

		/// <summary>
		/// False while LoadData runs and true once it completes with a selected cell. Until then
		/// the cell combo handler does nothing and DateChanged does not update the title.
		/// </summary>
		private bool _isLoaded;
		/// <summary>
		/// Set to true in LoadData and never set back to false. Before that point BindTerms is a
		/// no-op, so events raised while the combos are being filled do not load the schedule.
		/// </summary>
		private bool _needBind;
		/// <summary>
		/// Shared between the sync worker in CheckPatientsAnswer and the dot animation in
		/// UpdateSynchronizationLabel. The animation keeps looping while this is true.
		/// </summary>
		private bool _synchronizationProgress;

		/// <summary>
		/// First day of the month whose free days are currently bolded. It starts with the current
		/// time rather than a month start, so the first DateChanged practically always counts as a
		/// month change and bolds that month.
		/// </summary>
		private DateTime _lastStartDate = DateTime.Now;

		public SchedulesPreviewControl()
		{
			InitializeComponent();
			// Scales the designer distance from 96 DPI to the current DPI. Multiplying before
			// dividing keeps integer precision: at 120 DPI, 311 * 120 / 96 = 37320 / 96 = 388
			// (truncated from 388.75).
			kryptonSplitContainer1.SplitterDistance = kryptonSplitContainer1.SplitterDistance * CommonSessionSettings.CurrentDPI / 96; ;

			// Each handler added here has a matching removal in Dispose. Without those removals,
			// the static events would keep this control alive and keep calling it.
			GlobalEvents.OnTermsDoctorHarmClicked += GlobalEvents_OnTermsDoctorHarmClicked;
			GlobalEvents.OnTermsNewVisitClicked += GlobalEvents_OnTermsNewVisitClicked;
			GlobalEvents.OnTermsVisitWithNoTermClicked += GlobalEvents_OnTermsVisitWithNoTermClicked;
			GlobalEvents.OnPrintTermsBookClicked += GlobalEvents_OnPrintTermsBookClicked;
			GlobalEvents.OnTermsListChanged += GlobalEvents_OnTermsListChanged;
			GlobalEvents.OnStableTermsListChanged += GlobalEvents_OnStableTermsListChanged;
			GlobalEvents.OnCellNfzQueuesListChanged += GlobalEvents_OnCellNfzQueuesListChanged;
			GlobalEvents.OnScheduleMedCategoryClear += GlobalEvents_OnScheduleMedCategoryClear;

			// Both handlers run on one online-settings change: CheckOS updates the panel and
			// ReloadCells reloads the cells with their new online flags.
			GlobalEvents.OnOnlineSettingsChanged += CheckOS;
			GlobalEvents.OnOnlineSettingsChanged += ReloadCells;
		}

		private void GlobalEvents_OnScheduleMedCategoryClear()
		{
			// Clearing the selection raises cbMedicalCategories_SelectedIndexChanged, which then
			// recomputes the next-term button for index -1.
			cbMedicalCategories.SelectedItem = null;
		}

		private void GlobalEvents_OnCellNfzQueuesListChanged()
		{
			// A change in a cell's queue triggers a full reload, which also moves the calendar
			// back to today.
			LoadData();
		}

		private void GlobalEvents_OnStableTermsListChanged()
		{
			// Runs only when NFZ queues are in use. It reloads the schedule for the chosen doctor,
			// or for the whole cell through a placeholder.
			if(CommonGabinetSettings.UseNfzQueues)
			{
				var cell = (CellBase)cellsComboBox.SelectedItem;
				if(cell == null) return;

				var staffCell = SelectedStaffCell ?? new StaffCell
				                                     {
				                                     	CellID = cell.CellID
				                                     };
				staffSchedule1.LoadData(staffCell, SelectedDate);
			}
		}

		private void GlobalEvents_OnTermsListChanged()
		{
			BindTerms();
		}

		/// <summary>
		/// Odświeża listę komórek
		/// </summary>
		private void ReloadCells()
		{
			// The selection is kept as an object reference from the old list. Whether it is found
			// again in the freshly loaded list depends on how CellBase compares objects.
			var selectedCell = (CellBase)cellsComboBox.SelectedItem;

			var cells = UnitDataManager.CellsManager.GetWithOnlineSettingsAndQueuesByInstitute(GabinetCurrent.CurrentInstitute.InstituteID).ToList();

			cellsComboBox.DataSource = cells;
			cellsComboBox.DisplayMember = "Name";
			cellsComboBox.SelectedItem = selectedCell;
		}

		/// <summary>
		/// Bindowanie terminów
		/// </summary>
		public void LoadData()
		{
			// Cleared first so the cell combo handler ignores the DataSource change below.
			_isLoaded = false;
			// Setting the date raises DateChanged. On the first call _needBind is still false, so
			// no schedule is bound yet. On later calls it is already true.
			selectedDateTimePicker.SelectionStart = selectedDateTimePicker.SelectionEnd = DateTime.Today;
			selectedDateTimePicker.TodayDate = DateTime.Today;
			staffSchedule1.CreateSettingsObject();
			// Resets the schedule view with no staff cell before the cell list is known.
			staffSchedule1.LoadData(null, DateTime.Now);

			var cells = UnitDataManager.CellsManager.GetWithOnlineSettingsAndQueuesByInstitute(GabinetCurrent.CurrentInstitute.InstituteID).ToList();

			cellsComboBox.DataSource = cells;
			cellsComboBox.DisplayMember = "Name";

			if(GabinetCurrent.CurrentStaffCell != null)
			{
				// Preselects the logged-in user's cell only if it belongs to this institute's
				// list. Otherwise the combo keeps its default selection.
				if(cells.Where(c => c.CellID == GabinetCurrent.CurrentStaffCell.CellID).Count() > 0)
				{
					var index = cellsComboBox.Items.IndexOf(cells.Where(c => c.CellID == GabinetCurrent.CurrentStaffCell.CellID).First());

					if(index >= 0)
					{
						cellsComboBox.SelectedIndex = index;
					}
				}
			}

			if(this.cellsComboBox.SelectedItem != null)
			{
				// Fills the doctors of the selected cell. The three string arguments are passed
				// unchanged to StaffCellsManager.
				var d = GabinetDAO.DataManagers.UnitDataManagers.StaffCellsManager.GetAllStaff_CellsByCell((this.cellsComboBox.SelectedItem as CellBase).CellID, "1", "2", "5").ToList();
				staffCellsComboBox.DataSource = d;
				staffCellsComboBox.DisplayMember = "StaffFullNamename";
			}

			if(CommonGabinetSettings.UseNfzQueues)
			{
				var cell = (CellBase)cellsComboBox.SelectedItem;
				// The queue panel appears only for a cell that has a queue; a negative NfzQueueId
				// means the cell has none.
				if(cell == null || cell.NfzQueueId < 0)
				{
					pnNfzQueues.Visible = false;
				}
				else
				{
					pnNfzQueues.Visible = true;					
				}
			}
			// Bolds free days before the sync starts, using whatever cell and doctor are selected
			// at this point.
			showFreeTerms();
			CheckOS();
			// From here on BindTerms works. The flag is set even when the early return below skips
			// the first bind.
			_needBind = true;

			// Without a cell there is nothing to show, so _isLoaded stays false and the cell combo
			// handler keeps ignoring changes.
			if(cellsComboBox.SelectedItem == null) return;
			
		    BindTerms();
			InitializeNfz();

			// Recreated so that newTerm's permission check has ControlSettingsObject filled in.
			CreateSettingsObject();

			_isLoaded = true;
		}

        /// <summary>
        /// Zaladowanie danych
        /// </summary>
        /// <param name="patientID"></param>
        public void LoadData(int patientID)
        {
            // Runs the same full reload as the parameterless overload.
            LoadData();
        }

		public override void CreateSettingsObject()
		{
			// Action 1 is the right to edit the global schedule. newTerm checks it against the
			// current user, and the description is shown in the permission warning.
			ControlSettingsObject = new ControlSettings();
			ControlSettingsObject.AccessAction1Rights = new List<string>()
			                                            {
			                                            	"(10)"
			                                            };
			ControlSettingsObject.AccessAction1Description = "edycji terminarza globalnego";
		}

		/// <summary>
		/// Zwraca aktualnie wybranego pracownika na liście ogólnej.
		/// </summary>
		private StaffCell SelectedStaffCell
		{
			get
			{
				// Null when no doctor is chosen. The whole file uses that null to mean "whole
				// cell".
				return staffCellsComboBox.SelectedItem == null ? null : (StaffCell)staffCellsComboBox.SelectedItem;
			}
		}

		/// <summary>
		/// Zwraca wybrany termin w przeglądzie.
		/// </summary>
		private DateTime SelectedDate
		{
			get
			{
				// MaxSelectionCount is 1, so SelectionStart is the single chosen day.
				return selectedDateTimePicker.SelectionStart;
			}
		}

		/// <summary>
		/// Obsługuje kliknięcie przycisku zmiany parametrów pracy aktualnego lekarza.
		/// </summary>
		private void GlobalEvents_OnTermsDoctorHarmClicked()
		{
			// A StaffIDX of 0 is treated like no doctor, since the work-parameter dialog needs a
			// real staff ID.
			if(SelectedStaffCell == null || SelectedStaffCell.StaffIDX == 0)
			{
				MpMessageBox.Show("Wybierz lekarza");
				return;
			}

			var editTerms = new EditUserSchedule();
			// The schedule is reloaded only when the dialog confirms a change.
			if(editTerms.ShowEditDialog(SelectedStaffCell.StaffIDX) == DialogResult.OK)
			{
				BindTerms();
			}
		}

		/// <summary>
		/// Obsługuje kliknięcie przycisku rejestracji wizyty poza kolejką
		/// </summary>
		private void GlobalEvents_OnTermsVisitWithNoTermClicked()
		{
			// A doctor is required. newTerm then still checks the edit permission.
			if(SelectedStaffCell == null)
			{
				MpMessageBox.Show("Wybierz lekarza, aby zarejestrować wizytę poza kolejnością.");
				return;
			}
			newTerm();
		}

		/// <summary>
		/// Obsługuje kliknięcie przycisku drukowania wizyt z danego okresu (dzień).
		/// </summary>
		private void GlobalEvents_OnPrintTermsBookClicked()
		{
			try
			{
				if(SelectedStaffCell == null)
				{
					MpMessageBox.Show("Wybierz lekarza, aby wydrukować listę umówionych wizyt.");
					return;
				}
				// Builds the day's appointment list for the chosen doctor and the calendar day.
				var doc = TermsList.GetTermsList(SelectedStaffCell, SelectedDate);

				if(doc == null)
				{
					// A null document is turned into an exception here, so it reaches the catch
					// below, which logs it and shows the error box.
					throw new InvalidOperationException("FlowDocument can't be null!!");
				}

				// The print dialog wrapper is disposed after it closes.
				using(FlowDocumentPrint flowDocument = new FlowDocumentPrint())
				{
					flowDocument.ShowPrintDialog(doc, "Wizyty na dziś");
				}
			}
			catch(Exception ex)
			{
				SelteTix.SelteTix.LogError(ex, "Error in ScedulesPreviewControl.GlobalEvents_OnPrintTermsBookClicked()");
				MpMessageBox.ShowError("Błąd podczas generowania listy umówionych wizyt");
			}
		}

		/// <summary>
		/// Obsługuje kliknięcie przycisku dodawania nowego terminu.
		/// </summary>
		private void GlobalEvents_OnTermsNewVisitClicked()
		{
			var addNew = new ScheduleAddNewTermCombo();

			// -1 tells the dialog that no doctor or no cell is preset. Unlike newTerm, this path
			// makes no permission check.
			int staffCell = SelectedStaffCell == null ? -1 : (int)SelectedStaffCell.StaffCellID;
			int cell = cellsComboBox.SelectedItem == null ? -1 : (cellsComboBox.SelectedItem as CellBase).CellID;

			if(addNew.ShowAddDialog(staffCell, -1, null, cell, false) == DialogResult.OK)
			{
				BindTerms();
			}
		}

		private void selectedDateTimePicker_ValueChanged(object sender, EventArgs e)
		{
		}

		private void previousDayButton_Click_1(object sender, EventArgs e)
		{
            // Searches backwards for the last free term before the shown day, for the doctor or,
            // with no doctor, for the whole cell.
            var selectedCell = (CellBase)cellsComboBox.SelectedItem;
            if (selectedCell == null) return;
            var selectedStaff = SelectedStaffCell ?? new StaffCell
            {
                CellID = selectedCell.CellID,
            };
			DateTime today = selectedDateTimePicker.SelectionStart;
			// Searching is refused when the calendar is on today, so the calendar does not move
			// into past days.
			if(today.Date == DateTime.Now.Date)
			{
				MpMessageBox.Show("Nie znaleziono wolnego terminu.");
				return;
			}

			DateTime prevday;
			// A non-zero StaffCellID means a real doctor was chosen. The placeholder sets only
			// CellID, so it takes the cell-wide search.
			if (selectedStaff.StaffCellID != 0)
                prevday = TermsManager.LastEmptyTerm(selectedStaff.StaffCellID, today);
            else
                prevday = TermsManager.LastEmptyTermForCell(selectedStaff.CellID, today);

			// A result after the shown day is treated as "none found", and the calendar stays
			// where it is.
			if(prevday.Date > today.Date)
			{
				MpMessageBox.Show("Nie znaleziono wolnego terminu.");
				return;
			}

			selectedDateTimePicker.SelectionStart = selectedDateTimePicker.SelectionEnd = prevday;
		}

		private void nextDayButton_Click_1(object sender, EventArgs e)
		{
            // Searches forward for the first free term, starting the day after the one shown.
            var selectedCell = (CellBase)cellsComboBox.SelectedItem;
            if (selectedCell == null) return;
            var selectedStaff = SelectedStaffCell ?? new StaffCell
            {
                CellID = selectedCell.CellID,
            };

		    DateTime day = selectedDateTimePicker.SelectionStart.AddDays(1);

            DateTime nextDay;
            if (selectedStaff.StaffCellID != 0)
                nextDay = TermsManager.FirstEmptyTerm(((StaffCell)staffCellsComboBox.SelectedItem).StaffCellID, day); // pobranie pierwszego wolnego terminu
            else
                nextDay = TermsManager.FirstEmptyTermForCell(selectedStaff.CellID, day); // pobranie pierwszego wolnego terminu

			// Adding one day turns this into "result earlier than the search start", which means
			// none was found. Example: shown day 10th, search from the 11th. A result on the 9th
			// gives 10th <= 11th, so not found. A result on the 11th gives 12th <= 11th, which is
			// false, so the calendar moves to the 11th.
			if((nextDay.Date.AddDays(1)) <= day.Date)
			{
				MpMessageBox.Show("Nie znaleziono wolnego terminu.");
				return;
			}

			selectedDateTimePicker.SelectionStart = selectedDateTimePicker.SelectionEnd = nextDay; // zmiana daty
		}

		private void kryptonButton1_Click(object sender, EventArgs e)
		{
            // Runs the same forward search as nextDayButton_Click_1, starting the day after the
            // shown one.
            var selectedCell = (CellBase)cellsComboBox.SelectedItem;
            if (selectedCell == null) return;
            var selectedStaff = SelectedStaffCell ?? new StaffCell
            {
                CellID = selectedCell.CellID,
            };

            DateTime day = selectedDateTimePicker.SelectionStart.AddDays(1);

            DateTime nextDay;
            nextDay = default(DateTime);
            if (selectedStaff.StaffCellID != 0)
                nextDay = TermsManager.FirstEmptyTerm(((StaffCell)staffCellsComboBox.SelectedItem).StaffCellID, day); // pobranie pierwszego wolnego terminu
            else
                nextDay = TermsManager.FirstEmptyTermForCell(selectedStaff.CellID, day); // pobranie pierwszego wolnego terminu

			// Same "earlier than the start" test as in nextDayButton_Click_1.
			if((nextDay.Date.AddDays(1)) <= day.Date)
			{
				MpMessageBox.Show("Nie znaleziono wolnego terminu.");
				return;
			}

			selectedDateTimePicker.SelectionStart = selectedDateTimePicker.SelectionEnd = nextDay;
		}

		private void newTermButton_Click(object sender, EventArgs e)
		{
			// Uses the same path as the global no-term event, including the permission check.
			newTerm();
		}

		private void newTerm()
		{
			// The permission is skipped when the staff combo holds the current user's staff cell.
			// It is compared by ID, not by reference.
			if(!ControlSettingsObject.CurrentHasPermission(ControlSettingsObject.AccessAction1Rights) && !(SelectedStaffCell == null ? GabinetCurrent.CurrentStaffCell == null : GabinetCurrent.CurrentStaffCell != null && SelectedStaffCell.StaffCellID == GabinetCurrent.CurrentStaffCell.StaffCellID))
			{
				// The warning names the action with the description set in CreateSettingsObject.
				TaskDialogManager.ShowPermissionWarning(ControlSettingsObject.AccessAction1Description);
				return;
			}

			var selectedCell = (CellBase)cellsComboBox.SelectedItem;
			if(selectedCell == null) return;

			// With no doctor, the placeholder gives StaffCellIDX the StaffCell default.
			var selectedStaff = SelectedStaffCell ?? new StaffCell
			                                         {
			                                         	CellID = selectedCell.CellID,
			                                         };

			var newTerm = new Term();
			// The term is placed at 23:00–23:01 of the chosen day with HasHour false, so it
			// records a visit for that day without a real time slot.
			newTerm.TermStart = new DateTime(selectedDateTimePicker.SelectionStart.Year, selectedDateTimePicker.SelectionStart.Month, selectedDateTimePicker.SelectionStart.Day, 23, 0, 0);
			newTerm.TermEnd = new DateTime(selectedDateTimePicker.SelectionStart.Year, selectedDateTimePicker.SelectionStart.Month, selectedDateTimePicker.SelectionStart.Day, 23, 1, 0);
			newTerm.HasHour = false;

			newTerm.StaffCellIDX = selectedStaff.StaffCellID;

			using(var addNew = new ScheduleAddNewTermCombo())
			{
				// The cell argument is -1 here. The dialog receives the cell only through the
				// staff cell ID and the prepared term.
				if(addNew.ShowAddDialog(selectedStaff.StaffCellID, -1, newTerm, -1, false) == DialogResult.OK)
				{
					BindTerms();
				}
			}
		}

		/// <summary>
		/// Zaznaczanie przycisków
		/// </summary>
		private void InitializeNfz()
		{
			if(CommonGabinetSettings.UseNfzQueues)
			{
				// Loads every category. Only an NFZ-enabled setup shows this combo.
				cbMedicalCategories.DataSource = VisitMedicalCategoriesManager.GetAll();
				cbMedicalCategories.DisplayMember = "Name";
				// First throws if no category has code "03". The match is taken from a second
				// GetAll call, not from the list bound just above.
				cbMedicalCategories.SelectedItem = VisitMedicalCategoriesManager.GetAll().First(c => c.Code == "03"); // przypadek stabilny - domyślnie

				// Hands the combo to the schedule control so it can read the chosen category
				// itself.
				staffSchedule1.MedicalCategoriesCombo = cbMedicalCategories;
			}
			else
			{
				// Without NFZ queues the panel stays hidden, whatever LoadData set.
				pnNfzQueues.Visible = false;
			}
		}

		/// <summary>
		/// Zaznacza przycisk usług online
		/// </summary>
		private void CheckOS()
		{
			// The check is made per institute of the logged-in user, not per selected cell.
			if(OnlineSettingsManager.InstituteIsActivateOnline(GabinetCurrent.CurrentInstitute.InstituteID))
			{
				if(first)
				{
					khOnlineServices.Visible = true;
					khOnlineServices.Collapsed = false;
					pnLastSynchDate.Visible = true;

					// Runs CheckPatientsAnswer on a separate thread so the synchronous institute
					// sync does not block the UI.
					Thread t = new Thread(CheckPatientsAnswer);
					var selectedCell = (CellBase)cellsComboBox.SelectedItem;
					// The cell ID is boxed as int; CheckPatientsAnswer unboxes it as int, so the
					// types must match. No sync is started when no unit is selected.
					if(selectedCell != null)
					{
						t.Start(selectedCell.CellID);
					}

					// Cleared whether or not a thread was started, so later online-settings events
					// will not start an automatic sync.
					first = false;

					llActivateOS.Visible = false;
				}
			}
			else
			{
				// When services are inactive, the panel is still shown with the activate link and
				// a notice, and the sync-date row is hidden.
				khOnlineServices.Visible = true;
				pnLastSynchDate.Visible = false;
				llActivateOS.Visible = true;

				lbLastOperation.Text = "Usługi on-line nie są aktywne.";
			}
		}

		/// <summary>
		/// Bindowanie wizyt na trzeciej kontrolce
		/// </summary>
		private void BindTerms()
		{
			// Does nothing until LoadData has set _needBind, and nothing without a selected cell.
			if(_needBind)
			{
				var selectedCell = (CellBase)cellsComboBox.SelectedItem;
				if(selectedCell == null) return;

				var selectedStaff = SelectedStaffCell ?? new StaffCell
				{
					CellID = selectedCell.CellID,
				};

				// Copies the cell's booking and notification flags onto the staff cell. When a
				// doctor is chosen, that object is the combo's own list item, so the flags stay on
				// it.
				selectedStaff.CellUseBooking = selectedCell.UseBooking;
				selectedStaff.CellUseMailNotifications = selectedCell.UseMailNotifications;
				selectedStaff.CellUseSmsNotifications = selectedCell.UseSmsNotifications;

				staffSchedule1.LoadData(selectedStaff, SelectedDate);
			}
		}

		private void selectedDateTimePicker_DateChanged(object sender, DateRangeEventArgs e)
		{
			// Collapses the date to the first of its month to detect month changes. Example:
			// moving from 3 May to 20 May keeps 1 May and reuses the bolded days. Moving to 2 June
			// recomputes them.
			var currentStartDate = new DateTime(selectedDateTimePicker.SelectionStart.Year, selectedDateTimePicker.SelectionStart.Month, 1);
			if(_lastStartDate != currentStartDate)
			{
				showFreeTerms();
				_lastStartDate = currentStartDate;
			}

			// Skipped during LoadData, when the date is being reset to today.
			if(_isLoaded)
			{
				SetTitle();
			}

			// Every date change reloads the schedule once _needBind is set.
			BindTerms();
		}

		/// <summary>
		/// zmienia tytuł głównego widoku
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		public void SetTitle()
		{
			var currentDate = selectedDateTimePicker.SelectionStart;
			// The month and weekday names follow the current culture.
			Managers.CommonMethods.MainPanelTitle = currentDate.ToString("dd MMMM yyyy dddd");
		}

		/// <summary>
		/// Ustawia boldowane dni w momenie wejścia w zakładkę Przegląd terminarza
		/// </summary>
		private void showFreeTerms()
		{
			// Covers 31 days from the first of the shown month. For a 30-day month this also
			// covers the first day of the next month.
			var currentDate = selectedDateTimePicker.SelectionStart;
			var currentStartDate = new DateTime(currentDate.Year, currentDate.Month, 1);

			var boldedDates = new List<DateTime>();

			// A chosen doctor takes precedence. -1 fills the unused ID argument in both calls.
			if(SelectedStaffCell == null && cellsComboBox.SelectedItem != null)
			{
				boldedDates = TermsManager.SearchEmptyDates(-1, ((CellBase)cellsComboBox.SelectedItem).CellID, currentStartDate, 31);
			}
			else if(SelectedStaffCell != null)
			{
				boldedDates = TermsManager.SearchEmptyDates(SelectedStaffCell.StaffCellID, -1, currentStartDate, 31);
			}

			// With neither a doctor nor a cell, the list stays empty and any bolding is cleared.
			if(boldedDates != null) selectedDateTimePicker.BoldedDates = boldedDates.ToArray();
		}

        private void btHide_Click(object sender, EventArgs e)
        {
            // Toggles the panel and swaps the header icon to match the new state.
            if (khOnlineServices.Collapsed)
            {
                khOnlineServices.Collapsed = false;
                btHide.Image = Resources.Collapse;
            }
            else
            {
                khOnlineServices.Collapsed = true;
                btHide.Image = Resources.Expand;
            }
        }

        private void btNextStable_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Tag holds a DateTime only when a handler found a term; otherwise it is null and
                // the click does nothing.
                if (btNextStable.Tag != null && btNextStable.Tag is DateTime)
                {
                    DateTime date = (DateTime)btNextStable.Tag;
                    selectedDateTimePicker.SelectionStart = selectedDateTimePicker.SelectionEnd = date;

                    // bindowanie lekarza będącego aktualnie w zaznaczonej komórce
                    if (cbMedicalCategories.Visible)
                    {
                        // Indices 0 and 1 are the ones the handlers label stable and urgent. Their
                        // dates come from cell-wide searches, so the doctor selection is cleared
                        // to show the whole cell.
                        if (cbMedicalCategories.SelectedIndex == 0 || cbMedicalCategories.SelectedIndex == 1)
                        {
                            staffCellsComboBox.SelectedIndex = -1;
                            staffCellsComboBox.SelectedIndex = -1;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                SelteTix.SelteTix.LogError(exc, "Error in SchedulesPreviewControl.btNextStable_Click");
            }
        }

		private void btUrgent_Click(object sender, EventArgs e)
		{
			// Moves to the first free term from now for the whole cell and drops the doctor
			// selection.
			var selectedCell = (CellBase)cellsComboBox.SelectedItem;
			if(selectedCell == null) return;

			var selectedStaff = SelectedStaffCell ?? new StaffCell
				                                         {
				                                         	CellID = selectedCell.CellID,
				                                         };

            DateTime next = default(DateTime);
            // The cell ID is preferred. The staff cell is mapped to its cell only when CellID is
            // 0.
            if (selectedStaff.CellID != 0)
                next = TermsManager.FirstEmptyTermForCell(selectedStaff.CellID, DateTime.Now); // pobranie pierwszego wolnego terminu
            else if (selectedStaff.StaffCellID != 0)
                next = TermsManager.FirstEmptyTermForCell(UnitDataManager.CellsManager.GetCellIdByCellStaffId((int)selectedStaff.StaffCellID), DateTime.Now); // pobranie pierwszego wolnego terminu

			// A result before today means none was found; for example, a DateTime default value
			// falls here.
			if(next.Date < DateTime.Now.Date)
			{
                MpMessageBox.Show("Nie znaleziono wolnego terminu.");
				return;
			}

			// Clearing the doctor runs the staff combo handler first. Setting the date then
			// reloads the cell-wide schedule.
			staffCellsComboBox.SelectedIndex = -1;

			selectedDateTimePicker.SelectionStart = selectedDateTimePicker.SelectionEnd = next; // zmiana daty
		}

        /// <summary>
        /// Refreshes the bolded days and the schedule for the new doctor, then recomputes the text,
        /// the date line and the Tag of btNextStable.
        /// </summary>
        private void staffCellsComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            showFreeTerms();
            BindTerms();

            var selectedCell = (CellBase)cellsComboBox.SelectedItem;

            // Three searches are possible. A cell without a queue, or a setup without NFZ queues,
            // gets the first free term of the doctor or the cell. A cell with a queue gets one
            // chosen by the category index.
            if (CommonGabinetSettings.UseNfzQueues)
            {
                if (selectedCell.NfzQueueId < 0)
                {
                    pnNfzQueues.Visible = false;
            	    btNextStable.Text = "Najbliższy wolny termin";

                    var nextTerm = DateTime.MinValue;

                    if (staffCellsComboBox.SelectedItem != null)
                    {
                        var staffcell = (StaffCell)staffCellsComboBox.SelectedItem;
                        nextTerm = TermsManager.FirstEmptyTerm(staffcell.StaffCellID, DateTime.Now);
                    }
                    else
                    {
                        nextTerm = TermsManager.FirstEmptyTermForCell(selectedCell.CellID, DateTime.Now);
                    }

                    // Any result before today counts as not found. Tag is set to null then, so a
                    // click on btNextStable does nothing.
                    if (nextTerm.Date < DateTime.Now.Date)
                    {
                    	btNextStable.Values.ExtraText = "brak wolnego terminu";
						btNextStable.Tag = null;
                    }
                    else
                    {
                    	btNextStable.Values.ExtraText = string.Format("najbliższy termin: {0}", nextTerm.ToString("dd.MM.yyyy"));
						btNextStable.Tag = nextTerm;
                    }
                }
                else
                {
                    // ustawianie zaznaczonych kontrolek
                    pnNfzQueues.Visible = true;

                    // Index 0 looks for the first free stable-case term of the cell from now.
                    if (cbMedicalCategories.SelectedIndex == 0)
                    {
                		btNextStable.Text = "Przypadek stabilny";
                        DateTime nextTerm = TermsManager.FirstEmptyStableTermForCell(selectedCell.CellID, DateTime.Now);
                        if (nextTerm.Date < DateTime.Now.Date)
                        {
                        	btNextStable.Values.ExtraText = "brak wolnego terminu";
							btNextStable.Tag = null;
                        }
                        else
                        {
                        	btNextStable.Values.ExtraText = string.Format("najbliższy termin: {0}", nextTerm.ToString("dd.MM.yyyy"));
							btNextStable.Tag = nextTerm;
                        }
                    }
                    else if (cbMedicalCategories.SelectedIndex == 1)
                    {
                		btNextStable.Text = "Przypadek pilny";
                        // Urgent search in two steps: find the last urgent term of the cell, then
                        // the first free term from that date on. Example: if the last urgent term
                        // falls on the 12th, the search starts on the 12th.
                        DateTime nextTerm = TermsManager.LastUrgentTermForCell(selectedCell.CellID, DateTime.Now);
                        nextTerm = TermsManager.FirstEmptyTermForCell(selectedCell.CellID, nextTerm);

                        if (nextTerm.Date < DateTime.Now.Date)
                        {
                        	btNextStable.Values.ExtraText = "brak wolnego terminu";
							btNextStable.Tag = null;
                        }
                        else
                        {
                        	btNextStable.Values.ExtraText = string.Format("najbliższy termin: {0}", nextTerm.ToString("dd.MM.yyyy"));
							btNextStable.Tag = nextTerm;
                        }
                    }
                    else
                    {
                		// Any other index, including -1 after clearing, falls back to the general
                		// nearest-free-term search.
                		btNextStable.Text = "Najbliższy wolny termin";
                        var nextTerm = DateTime.MinValue;

                        if (staffCellsComboBox.SelectedItem != null)
                        {
                            var staffcell = (StaffCell)staffCellsComboBox.SelectedItem;
                            nextTerm = TermsManager.FirstEmptyTerm(staffcell.StaffCellID, DateTime.Now);
                        }
                        else
                        {
                            nextTerm = TermsManager.FirstEmptyTermForCell(selectedCell.CellID, DateTime.Now);
                        }

                        if (nextTerm.Date < DateTime.Now.Date)
                        {
                        	btNextStable.Values.ExtraText = "brak wolnego terminu";
							btNextStable.Tag = null;
                        }
                        else
                        {
                        	btNextStable.Values.ExtraText = string.Format("najbliższy termin: {0}", nextTerm.ToString("dd.MM.yyyy"));
							btNextStable.Tag = nextTerm;
                        }
                    }

                }
            }
            else
            {
                // Without NFZ queues, the button always shows the general nearest free term.
                btNextStable.Text = "Najbliższy wolny termin";
                DateTime nextTerm = DateTime.MinValue;

                if (staffCellsComboBox.SelectedItem != null)
                {
                    var staffcell = (StaffCell)staffCellsComboBox.SelectedItem;
                    nextTerm = TermsManager.FirstEmptyTerm(staffcell.StaffCellID, DateTime.Now);
                }
                else
                {
                    nextTerm = TermsManager.FirstEmptyTermForCell(selectedCell.CellID, DateTime.Now);
                }

                if (nextTerm.Date < DateTime.Now.Date)
                {
                	btNextStable.Values.ExtraText = "brak wolnego terminu";
					btNextStable.Tag = null;
                }
                else
                {
                	btNextStable.Values.ExtraText = string.Format("najbliższy termin: {0}", nextTerm.ToString("dd.MM.yyyy"));
					btNextStable.Tag = nextTerm;
                }
            }

        }

		/// <summary>
		/// The argument must be a boxed short, because unboxing to any other type throws. The
		/// status text is posted to the UI thread when called off it.
		/// </summary>
		private void CheckServicesStatus(object instituteId)
		{
			try
			{
				var instId = (short)instituteId;

				var response = BckServicePipeManager.CheckIfNotificationsActive(instId);

				// The service message is shown if there is one. Otherwise the label reports
				// services as active.
				MethodInvoker mi = () =>
				                   {
				                   	if(!string.IsNullOrEmpty(response.Message))
				                   	{
				                   		lbLastOperation.Text = response.Message;
				                   	}
				                   	else
				                   	{
				                   		lbLastOperation.Text = "Usługi online są aktywne.";
				                   	}
				                   };

				if(this.InvokeRequired)
				{
					BeginInvoke(mi);
				}
				else
				{
					mi.Invoke();
				}
			}
			catch(Exception ex)
			{
				SelteTix.SelteTix.LogError(ex, "Error in SchedulesPreviewControl.CheckServicesStatus");
			}
		}

		private void UpdateSynchronizationLabel()
		{
			// Runs on its own thread. Each second it shows one, two or three dots, cycling
			// 1→2→3→1, until _synchronizationProgress turns false.
			int dots = 1;
			while(_synchronizationProgress)
			{
				try
				{
					MethodInvoker mi = delegate
					                   {
					                   	lbLastOperation.Text = string.Format("Trwa synchronizacja bazy{0}", dots == 1 ? "." : dots == 2 ? ".." : "...");
					                   };
					// Posted asynchronously so this thread never waits for the UI thread.
					if(this.InvokeRequired)
					{
						BeginInvoke(mi);
					}
					else
					{
						mi.Invoke();
					}
					if(dots == 1)
					{
						dots = 2;
					}
					else if(dots == 2)
					{
						dots = 3;
					}
					else if(dots == 3)
					{
						dots = 1;
					}
					Thread.Sleep(1000);
				}
				catch(Exception)
				{
				}
			}
		}

		/// <summary>
		/// Runs on a worker thread with a boxed int cell ID. The steps are: find the cell's
		/// institute, start the dot animation, sync the institute synchronously, stop the
		/// animation, then post the result, the last sync date and the re-enabled link to the UI
		/// thread.
		/// </summary>
		private void CheckPatientsAnswer(object cellId)
		{
			try
			{
				var cellID = (int)cellId;
				var instId = InstituteManager.GetByCell(cellID).InstituteID;

				// uruchomienie animacji statusu usługi
				_synchronizationProgress = true;
				var synchro = new Thread(UpdateSynchronizationLabel);
				synchro.Start();

				var ans = BckServicePipeManager.SynchronizeInstitute(instId);

				// Cleared before the abort so the loop also ends on its own if it is between
				// iterations.
				_synchronizationProgress = false;
				if(synchro.IsAlive)
				{
					synchro.Abort();
				}

				MethodInvoker mi = () =>
				                   {
				                   	if(string.IsNullOrEmpty(ans.Message))
				                   	{
				                   		lbLastOperation.Text = "Synchronizacja przebiegła pomyślnie.";
				                   	}
				                   	else
				                   	{
				                   		lbLastOperation.Text = ans.Message;
				                   	}

				                   	// Runs on the UI thread inside the posted delegate.
				                   	// DateTime.MinValue means no sync was recorded yet, and "brak"
				                   	// is shown then.
				                   	DateTime lastDate = InstituteManager.CheckLastDataSynchronization(instId);
				                   	lbLastDate.Text = lastDate == DateTime.MinValue ? "brak" : lastDate.ToString("dd.MM.yyyy r. HH:mm");
				                   	llSynchronizeNow.Enabled = true;
				                   };

				if(this.InvokeRequired)
				{
					BeginInvoke(mi);
				}
				else
				{
					mi.Invoke();
				}

				// An empty message means success, and only then is the schedule reloaded so it
				// picks up synced data.
				if(string.IsNullOrEmpty(ans.Message))
				{
					MethodInvoker mi2 = () =>
					                    {
					                    	UpdateVisibleNotifications();
					                    };
					if(this.InvokeRequired)
					{
						BeginInvoke(mi2);
					}
					else
					{
						mi2.Invoke();
					}
				}
				// Keeps the worker alive for another 10 seconds after posting its results.
				Thread.Sleep(10000);
			}
			catch(Exception ex)
			{
				// On failure the flag is cleared so the animation loop stops, and the link is
				// enabled again so the user can retry.
				_synchronizationProgress = false;
				try
				{
					MethodInvoker enable = () => { llSynchronizeNow.Enabled = true; };
					if(this.InvokeRequired)
					{
						BeginInvoke(enable);
					}
					else
					{
						enable.Invoke();
					}
				}
				catch(Exception)
				{
				}
				SelteTix.SelteTix.LogError(ex, "Error in SchedulesPreviewControl.ChechPatientsAnswer");
			}
		}

		/// <summary>
		/// Zaznacza usługi online jako aktywne i wyświetla ostatnią datę synchronizacji bazy
		/// </summary>
		private void UpdateVisibleNotifications()
		{
			try
			{
				// Failures in the reload are only logged, so a posted callback cannot break the UI
				// thread.
				BindTerms();
			}
			catch(Exception ex)
			{
				SelteTix.SelteTix.LogError(ex, "error in SchedulesPreviewControl.UpdateVisibleNotifications");
			}
		}

		private void btCheck_Click(object sender, EventArgs e)
		{
			try
			{
				// The label and link are set on the UI thread before the worker starts;
				// CheckPatientsAnswer enables the link again.
				lbLastOperation.Text = "Trwa synchronizacja bazy..";
				llSynchronizeNow.Enabled = false;

				var selectedCell = (CellBase)cellsComboBox.SelectedItem;

				Thread t = new Thread(CheckPatientsAnswer);
				t.Start(selectedCell.CellID);

				BindTerms();
			}
			catch(Exception ex)
			{
				SelteTix.SelteTix.LogError(ex, "Error in SchedulesPreviewControl.btCheck_Click");
			}
		}

        private void cellsComboBox_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // Ignored while LoadData fills the combo or when nothing is selected.
            if (_isLoaded && cellsComboBox.SelectedItem != null)
            {
                var cell = (CellBase)cellsComboBox.SelectedItem;
                // Setting DataSource changes the doctor selection, which can run
                // staffCellsComboBox2_SelectedIndexChanged and rebind the schedule.
                staffCellsComboBox.DataSource = GabinetDAO.DataManagers.UnitDataManagers.StaffCellsManager.GetAllStaff_CellsByCell(cell.CellID, "1", "2", "5").ToList();

                // Without NFZ queues the button is left as it was. With them, the same three-way
                // search as in the staff handler runs.
                if (CommonGabinetSettings.UseNfzQueues)
                {
                    var selectedCell = (CellBase)cellsComboBox.SelectedItem;

                    // A negative queue ID means no queue. The panel is hidden and the general
                    // nearest-free-term search is used.
                    if (selectedCell.NfzQueueId < 0)
                    {
                        pnNfzQueues.Visible = false;
            		    btNextStable.Text = "Najbliższy wolny termin";

                        var nextTerm = DateTime.MinValue;

                        if (staffCellsComboBox.SelectedItem != null)
                        {
                            var staffcell = (StaffCell)staffCellsComboBox.SelectedItem;
                            nextTerm = TermsManager.FirstEmptyTerm(staffcell.StaffCellID, DateTime.Now);
                        }
                        else
                        {
                            nextTerm = TermsManager.FirstEmptyTermForCell(selectedCell.CellID, DateTime.Now);
                        }

                        if (nextTerm.Date < DateTime.Now.Date)
                        {
                        	btNextStable.Values.ExtraText = "brak wolnego terminu";
							btNextStable.Tag = null;
                        }
                        else
                        {
                        	btNextStable.Values.ExtraText = string.Format("najbliższy termin: {0}", nextTerm.ToString("dd.MM.yyyy"));
							btNextStable.Tag = nextTerm;
                        }
                    }
                    else
                    {
                        // ustawianie zaznaczonych kontrolek
                        pnNfzQueues.Visible = true;

                        // The label and search follow the category index, the same way as in the
                        // staff handler.
                        if (cbMedicalCategories.SelectedIndex == 0)
                        {
                    		btNextStable.Text = "Przypadek stabilny";
                            DateTime nextTerm = TermsManager.FirstEmptyStableTermForCell(selectedCell.CellID, DateTime.Now);
                            if (nextTerm.Date < DateTime.Now.Date)
                            {
                            	btNextStable.Values.ExtraText = "brak wolnego terminu";
								btNextStable.Tag = null;
                            }
                            else
                            {
                            	btNextStable.Values.ExtraText = string.Format("najbliższy termin: {0}", nextTerm.ToString("dd.MM.yyyy"));
								btNextStable.Tag = nextTerm;
                            }
                        }
                        else if (cbMedicalCategories.SelectedIndex == 1)
                        {
                    		btNextStable.Text = "Przypadek pilny";
                            // Last urgent term of the cell, then the first free term from that
                            // date on.
                            DateTime nextTerm = TermsManager.LastUrgentTermForCell(selectedCell.CellID, DateTime.Now);
                            nextTerm = TermsManager.FirstEmptyTermForCell(selectedCell.CellID, nextTerm);

                            if (nextTerm.Date < DateTime.Now.Date)
                            {
                            	btNextStable.Values.ExtraText = "brak wolnego terminu";
								btNextStable.Tag = null;
                            }
                            else
                            {
                            	btNextStable.Values.ExtraText = string.Format("najbliższy termin: {0}", nextTerm.ToString("dd.MM.yyyy"));
								btNextStable.Tag = nextTerm;
                            }
                        }
                        else
                        {
                    		btNextStable.Text = "Najbliższy wolny termin";
                            var nextTerm = DateTime.MinValue;

                            if (staffCellsComboBox.SelectedItem != null)
                            {
                                var staffcell = (StaffCell)staffCellsComboBox.SelectedItem;
                                nextTerm = TermsManager.FirstEmptyTerm(staffcell.StaffCellID, DateTime.Now);
                            }
                            else
                            {
                                nextTerm = TermsManager.FirstEmptyTermForCell(selectedCell.CellID, DateTime.Now);
                            }

                            if (nextTerm.Date < DateTime.Now.Date)
                            {
                            	btNextStable.Values.ExtraText = "brak wolnego terminu";
								btNextStable.Tag = null;
                            }
                            else
                            {
                            	btNextStable.Values.ExtraText = string.Format("najbliższy termin: {0}", nextTerm.ToString("dd.MM.yyyy"));
								btNextStable.Tag = nextTerm;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Recomputes only btNextStable for the new category; the schedule is not rebound here.
        /// Without a cell, the queue panel is hidden.
        /// </summary>
        private void cbMedicalCategories_SelectedIndexChanged(object sender, EventArgs e)
        {
            // bindowanie lekarza będącego aktualnie w zaznaczonej komórce
            if (cellsComboBox.SelectedItem != null)
            {
                var selectedCell = cellsComboBox.SelectedItem as CellBase;

                if (cbMedicalCategories.SelectedIndex == 0)
                {
                	btNextStable.Text = "Przypadek stabilny";
                    // Index 0 is the stable-case search, which is cell-wide.
                    DateTime nextTerm = TermsManager.FirstEmptyStableTermForCell(selectedCell.CellID, DateTime.Now);
                    if (nextTerm.Date < DateTime.Now.Date)
                    {
                    	btNextStable.Values.ExtraText = "brak wolnego terminu";
						btNextStable.Tag = null;
                    }
                    else
                    {
                    	btNextStable.Values.ExtraText = string.Format("najbliższy termin: {0}", nextTerm.ToString("dd.MM.yyyy"));
						btNextStable.Tag = nextTerm;
                    }
                }
                else if (cbMedicalCategories.SelectedIndex == 1)
                {
                	btNextStable.Text = "Przypadek pilny";
                    // Urgent search: the last urgent term first, then the first free term from
                    // that date.
                    DateTime nextTerm = TermsManager.LastUrgentTermForCell(selectedCell.CellID, DateTime.Now);
                    nextTerm = TermsManager.FirstEmptyTermForCell(selectedCell.CellID, nextTerm);

                    if (nextTerm.Date < DateTime.Now.Date)
                    {
                    	btNextStable.Values.ExtraText = "brak wolnego terminu";
						btNextStable.Tag = null;
                    }
                    else
                    {
                    	btNextStable.Values.ExtraText = string.Format("najbliższy termin: {0}", nextTerm.ToString("dd.MM.yyyy"));
						btNextStable.Tag = nextTerm;
                    }
                }
                else
                {
                	// Index -1, after clearing, also lands here and uses the doctor or cell
                	// nearest free term.
                	btNextStable.Text = "Najbliższy wolny termin";
                    var nextTerm = DateTime.MinValue;

                    if (staffCellsComboBox.SelectedItem != null)
                    {
                        var staffcell = (StaffCell)staffCellsComboBox.SelectedItem;
                        nextTerm = TermsManager.FirstEmptyTerm(staffcell.StaffCellID, DateTime.Now);
                    }
                    else
                    {
                        nextTerm = TermsManager.FirstEmptyTermForCell(selectedCell.CellID, DateTime.Now);
                    }

                    if (nextTerm.Date < DateTime.Now.Date)
                    {
                    	btNextStable.Values.ExtraText = "brak wolnego terminu";
						btNextStable.Tag = null;
                    }
                    else
                    {
                    	btNextStable.Values.ExtraText = string.Format("najbliższy termin: {0}", nextTerm.ToString("dd.MM.yyyy"));
						btNextStable.Tag = nextTerm;
                    }
                }
            }
            else
            {
                pnNfzQueues.Visible = false;
                return;
            }
        }

        private void llSynchronizeNow_LinkClicked(object sender, EventArgs e)
        {
            try
            {
                // The same sync start as CheckOS, triggered by the link. It works on the institute
                // of the selected cell.
                lbLastOperation.Text = "Trwa synchronizacja bazy..";
                llSynchronizeNow.Enabled = false;

                var selectedCell = (CellBase)cellsComboBox.SelectedItem;

                // With no selected cell, the cast result is null and reading CellID throws. The
                // catch below logs that error.
                Thread t = new Thread(CheckPatientsAnswer);
                t.Start(selectedCell.CellID);

                BindTerms();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in SchedulesPreviewControl.btCheck_Click");
            }
        }

        private void llActivateOS_LinkClicked(object sender, EventArgs e)
        {
			// Only these three staff type codes may run the first online setup; other users get a
			// notice.
			if(GabinetCurrent.CurrentStaffType.Code != "96" && GabinetCurrent.CurrentStaffType.Code != "97" && GabinetCurrent.CurrentStaffType.Code != "99")
			{
				MpMessageBox.Show("Nie masz wystarczających uprawnień do pierwszego skonfigurowania usług on-line. Skontaktuj się z administratorem.");
				return;
			}

            using (var onlineConfig = new OnlineNewConfigurationWizzard())
            {
                var selectedCell = ((CellBase)cellsComboBox.SelectedItem);

                // The wizard is opened for the institute that owns the selected cell.
                if (onlineConfig.ShowConfigurationDialog(InstituteManager.GetByCell(selectedCell.CellID).InstituteID) == DialogResult.OK)
                {
                    // If services were inactive until now, first is still true, so CheckOS shows
                    // the panel and starts the first sync.
                    ReloadCells();
                    BindTerms();
                    CheckOS();
                }
            }
        }

		protected override void Dispose(bool disposing)
		{
			// The program-wide events let go of this control.
			if(disposing)
			{
				GlobalEvents.OnTermsDoctorHarmClicked -= GlobalEvents_OnTermsDoctorHarmClicked;
				GlobalEvents.OnTermsNewVisitClicked -= GlobalEvents_OnTermsNewVisitClicked;
				GlobalEvents.OnTermsVisitWithNoTermClicked -= GlobalEvents_OnTermsVisitWithNoTermClicked;
				GlobalEvents.OnPrintTermsBookClicked -= GlobalEvents_OnPrintTermsBookClicked;
				GlobalEvents.OnTermsListChanged -= GlobalEvents_OnTermsListChanged;
				GlobalEvents.OnStableTermsListChanged -= GlobalEvents_OnStableTermsListChanged;
				GlobalEvents.OnCellNfzQueuesListChanged -= GlobalEvents_OnCellNfzQueuesListChanged;
				GlobalEvents.OnScheduleMedCategoryClear -= GlobalEvents_OnScheduleMedCategoryClear;
				// Both online-settings handlers are removed, matching the two added in the
				// constructor.
				GlobalEvents.OnOnlineSettingsChanged -= CheckOS;
				GlobalEvents.OnOnlineSettingsChanged -= ReloadCells;
			}
			if(disposing && (components != null))
			{
				// Odsubskrybowanie zdarzenia zmiany obiektu ze staffami na prawej zakładce.
				this.staffCellsComboBox.SelectedIndexChanged -= new System.EventHandler(this.staffCellsComboBox2_SelectedIndexChanged);
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Builds the layout. On the left are the cell combo, the doctor combo, the queue category
		/// panel, the calendar, and the free-term buttons. On the right are staffSchedule1 and the
		/// collapsible online-services header group. It also wires every handler this control uses,
		/// except the GlobalEvents ones.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
			ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
			ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
			ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SchedulesPreviewControl));
			this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.kryptonSplitContainer1 = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
			this.kryptonPanel3 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.pnTermButtons = new renneMex.Controls.Controls.DefaultPanel();
			this.btNextStable = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.defaultArrowPicture1 = new renneMex.Controls.Controls.DefaultArrowPicture();
			this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
			this.nextDayButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.previousDayButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.kryptonPanel5 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.selectedDateTimePicker = new ComponentFactory.Krypton.Toolkit.KryptonMonthCalendar();
			this.pnNfzQueues = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.cbMedicalCategories = new renneMex.Controls.Controls.DefaultComboBox();
			this.kryptonPanel4 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.staffCellsComboBox = new renneMex.Controls.Controls.DefaultComboBox();
			this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.cellsComboBox = new renneMex.Controls.Controls.DefaultComboBox();
			this.staffSchedule1 = new StaffSchedule();
			this.khOnlineServices = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
			this.btHide = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
			this.pnLastSynchDate = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.llSynchronizeNow = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
			this.lbLastDate = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.pnLastOperation = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.llActivateOS = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
			this.lbLastOperation = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonBorderEdge1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
			this.instituteBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
			this.kryptonPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).BeginInit();
			this.kryptonSplitContainer1.Panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).BeginInit();
			this.kryptonSplitContainer1.Panel2.SuspendLayout();
			this.kryptonSplitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).BeginInit();
			this.kryptonPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnTermButtons)).BeginInit();
			this.pnTermButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.defaultArrowPicture1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel5)).BeginInit();
			this.kryptonPanel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnNfzQueues)).BeginInit();
			this.pnNfzQueues.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cbMedicalCategories)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel4)).BeginInit();
			this.kryptonPanel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.staffCellsComboBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
			this.kryptonPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cellsComboBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.khOnlineServices)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.khOnlineServices.Panel)).BeginInit();
			this.khOnlineServices.Panel.SuspendLayout();
			this.khOnlineServices.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnLastSynchDate)).BeginInit();
			this.pnLastSynchDate.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnLastOperation)).BeginInit();
			this.pnLastOperation.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.instituteBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// kryptonLabel2
			// 
			kryptonLabel2.Location = new System.Drawing.Point(3, 6);
			kryptonLabel2.Name = "kryptonLabel2";
			kryptonLabel2.Size = new System.Drawing.Size(48, 20);
			kryptonLabel2.TabIndex = 12;
			kryptonLabel2.Values.Text = "Lekarz:";
			// 
			// kryptonLabel3
			// 
			kryptonLabel3.Location = new System.Drawing.Point(3, 2);
			kryptonLabel3.Name = "kryptonLabel3";
			kryptonLabel3.Size = new System.Drawing.Size(62, 20);
			kryptonLabel3.TabIndex = 10;
			kryptonLabel3.Values.Text = "Komórka:";
			// 
			// kryptonLabel1
			// 
			kryptonLabel1.Location = new System.Drawing.Point(3, 0);
			kryptonLabel1.Name = "kryptonLabel1";
			kryptonLabel1.Size = new System.Drawing.Size(39, 20);
			kryptonLabel1.TabIndex = 14;
			kryptonLabel1.Values.Text = "Data:";
			// 
			// kryptonLabel4
			// 
			kryptonLabel4.Location = new System.Drawing.Point(3, 3);
			kryptonLabel4.Name = "kryptonLabel4";
			kryptonLabel4.Size = new System.Drawing.Size(124, 20);
			kryptonLabel4.TabIndex = 18;
			kryptonLabel4.Values.Text = "Kategoria medyczna:";
			// 
			// kryptonPanel1
			// 
			this.kryptonPanel1.Controls.Add(this.kryptonSplitContainer1);
			this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
			this.kryptonPanel1.Name = "kryptonPanel1";
			this.kryptonPanel1.Size = new System.Drawing.Size(760, 521);
			this.kryptonPanel1.TabIndex = 0;
			// 
			// kryptonSplitContainer1
			// 
			this.kryptonSplitContainer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.kryptonSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.kryptonSplitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.kryptonSplitContainer1.Location = new System.Drawing.Point(0, 0);
			this.kryptonSplitContainer1.Name = "kryptonSplitContainer1";
			// 
			// kryptonSplitContainer1.Panel1
			// 
			this.kryptonSplitContainer1.Panel1.Controls.Add(this.kryptonPanel3);
			// 
			// kryptonSplitContainer1.Panel2
			// 
			this.kryptonSplitContainer1.Panel2.Controls.Add(this.staffSchedule1);
			this.kryptonSplitContainer1.Panel2.Controls.Add(this.khOnlineServices);
			this.kryptonSplitContainer1.Panel2.Controls.Add(this.kryptonBorderEdge1);
			this.kryptonSplitContainer1.Size = new System.Drawing.Size(760, 521);
			this.kryptonSplitContainer1.SplitterDistance = 311;
			this.kryptonSplitContainer1.TabIndex = 0;
			// 
			// kryptonPanel3
			// 
			this.kryptonPanel3.Controls.Add(this.pnTermButtons);
			this.kryptonPanel3.Controls.Add(this.kryptonPanel5);
			this.kryptonPanel3.Controls.Add(this.pnNfzQueues);
			this.kryptonPanel3.Controls.Add(this.kryptonPanel4);
			this.kryptonPanel3.Controls.Add(this.kryptonPanel2);
			this.kryptonPanel3.Location = new System.Drawing.Point(7, 3);
			this.kryptonPanel3.Name = "kryptonPanel3";
			this.kryptonPanel3.Size = new System.Drawing.Size(300, 411);
			this.kryptonPanel3.TabIndex = 18;
			// 
			// pnTermButtons
			// 
			this.pnTermButtons.Controls.Add(this.btNextStable);
			this.pnTermButtons.Controls.Add(this.defaultArrowPicture1);
			this.pnTermButtons.Controls.Add(this.defaultLabel1);
			this.pnTermButtons.Controls.Add(this.nextDayButton);
			this.pnTermButtons.Controls.Add(this.previousDayButton);
			this.pnTermButtons.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnTermButtons.Location = new System.Drawing.Point(0, 300);
			this.pnTermButtons.Name = "pnTermButtons";
			this.pnTermButtons.Size = new System.Drawing.Size(300, 108);
			this.pnTermButtons.TabIndex = 22;
			// 
			// btNextStable
			// 
			this.btNextStable.Location = new System.Drawing.Point(5, 56);
			this.btNextStable.Name = "btNextStable";
			this.btNextStable.Size = new System.Drawing.Size(289, 48);
			this.btNextStable.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
			this.btNextStable.StateCommon.Content.Image.ImageV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
			this.btNextStable.StateCommon.Content.LongText.Color1 = System.Drawing.Color.SaddleBrown;
			this.btNextStable.StateCommon.Content.LongText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
			this.btNextStable.StateCommon.Content.ShortText.MultiLineH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
			this.btNextStable.TabIndex = 14;
			this.btNextStable.Values.ExtraText = "najbliższy termin: 21.05.2013";
			this.btNextStable.Values.Image = ((System.Drawing.Image)(resources.GetObject("btNextStable.Values.Image")));
			this.btNextStable.Values.Text = "Przypadek stabilny";
			this.btNextStable.Click += new System.EventHandler(this.btNextStable_Click_1);
			// 
			// defaultArrowPicture1
			// 
			this.defaultArrowPicture1.BackColor = System.Drawing.Color.Transparent;
			this.defaultArrowPicture1.Image = ((System.Drawing.Image)(resources.GetObject("defaultArrowPicture1.Image")));
			this.defaultArrowPicture1.Location = new System.Drawing.Point(5, 10);
			this.defaultArrowPicture1.Name = "defaultArrowPicture1";
			this.defaultArrowPicture1.Size = new System.Drawing.Size(7, 7);
			this.defaultArrowPicture1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.defaultArrowPicture1.TabIndex = 14;
			this.defaultArrowPicture1.TabStop = false;
			// 
			// defaultLabel1
			// 
			this.defaultLabel1.ControlCode = null;
			this.defaultLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
			this.defaultLabel1.Location = new System.Drawing.Point(9, 2);
			this.defaultLabel1.Name = "defaultLabel1";
			this.defaultLabel1.Size = new System.Drawing.Size(102, 26);
			this.defaultLabel1.TabIndex = 13;
			this.defaultLabel1.Values.Text = "Wolne terminy:";
			// 
			// nextDayButton
			// 
			this.nextDayButton.Location = new System.Drawing.Point(154, 29);
			this.nextDayButton.Name = "nextDayButton";
			this.nextDayButton.Size = new System.Drawing.Size(140, 24);
			this.nextDayButton.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
			this.nextDayButton.StateCommon.Content.Image.ImageV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
			this.nextDayButton.StateNormal.Back.Color1 = System.Drawing.SystemColors.GradientInactiveCaption;
			this.nextDayButton.StateNormal.Back.Color2 = System.Drawing.SystemColors.GradientInactiveCaption;
			this.nextDayButton.TabIndex = 4;
			this.nextDayButton.Values.Image = ((System.Drawing.Image)(resources.GetObject("nextDayButton.Values.Image")));
			this.nextDayButton.Values.Text = "Następny";
			this.nextDayButton.Click += new System.EventHandler(this.nextDayButton_Click_1);
			// 
			// previousDayButton
			// 
			this.previousDayButton.Location = new System.Drawing.Point(5, 29);
			this.previousDayButton.Name = "previousDayButton";
			this.previousDayButton.Size = new System.Drawing.Size(140, 24);
			this.previousDayButton.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
			this.previousDayButton.StateCommon.Content.Image.ImageV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
			this.previousDayButton.TabIndex = 3;
			this.previousDayButton.Values.Image = ((System.Drawing.Image)(resources.GetObject("previousDayButton.Values.Image")));
			this.previousDayButton.Values.Text = "Poprzedni";
			this.previousDayButton.Click += new System.EventHandler(this.previousDayButton_Click_1);
			// 
			// kryptonPanel5
			// 
			this.kryptonPanel5.Controls.Add(kryptonLabel1);
			this.kryptonPanel5.Controls.Add(this.selectedDateTimePicker);
			this.kryptonPanel5.Dock = System.Windows.Forms.DockStyle.Top;
			this.kryptonPanel5.Location = new System.Drawing.Point(0, 108);
			this.kryptonPanel5.Name = "kryptonPanel5";
			this.kryptonPanel5.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
			this.kryptonPanel5.Size = new System.Drawing.Size(300, 192);
			this.kryptonPanel5.TabIndex = 20;
			// 
			// selectedDateTimePicker
			// 
			this.selectedDateTimePicker.DayStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.NavigatorMini;
			this.selectedDateTimePicker.Location = new System.Drawing.Point(58, 3);
			this.selectedDateTimePicker.MaxSelectionCount = 1;
			this.selectedDateTimePicker.Name = "selectedDateTimePicker";
			this.selectedDateTimePicker.OverrideBolded.Day.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
			this.selectedDateTimePicker.OverrideBolded.Day.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.selectedDateTimePicker.OverrideBolded.Day.Content.ShortText.Color1 = System.Drawing.Color.Green;
			this.selectedDateTimePicker.SelectionEnd = new System.DateTime(2009, 8, 4, 0, 0, 0, 0);
			this.selectedDateTimePicker.SelectionStart = new System.DateTime(2009, 8, 4, 0, 0, 0, 0);
			this.selectedDateTimePicker.Size = new System.Drawing.Size(230, 184);
			this.selectedDateTimePicker.TabIndex = 12;
			this.selectedDateTimePicker.TodayDate = new System.DateTime(2009, 8, 4, 0, 0, 0, 0);
			this.selectedDateTimePicker.TodayText = "Dziś:";
			this.selectedDateTimePicker.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.selectedDateTimePicker_DateChanged);
			// 
			// pnNfzQueues
			// 
			this.pnNfzQueues.Controls.Add(this.cbMedicalCategories);
			this.pnNfzQueues.Controls.Add(kryptonLabel4);
			this.pnNfzQueues.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnNfzQueues.Location = new System.Drawing.Point(0, 59);
			this.pnNfzQueues.Name = "pnNfzQueues";
			this.pnNfzQueues.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
			this.pnNfzQueues.Size = new System.Drawing.Size(300, 49);
			this.pnNfzQueues.TabIndex = 20;
			// 
			// cbMedicalCategories
			// 
			this.cbMedicalCategories.AllowNull = true;
			this.cbMedicalCategories.AllowTextEditing = false;
			this.cbMedicalCategories.AlwaysActive = false;
			this.cbMedicalCategories.ControlCode = null;
			this.cbMedicalCategories.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbMedicalCategories.DropDownWidth = 261;
			this.cbMedicalCategories.IsRequired = false;
			this.cbMedicalCategories.Location = new System.Drawing.Point(65, 22);
			this.cbMedicalCategories.Name = "cbMedicalCategories";
			this.cbMedicalCategories.ShowClearButton = true;
			this.cbMedicalCategories.Size = new System.Drawing.Size(230, 23);
			this.cbMedicalCategories.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
			this.cbMedicalCategories.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.cbMedicalCategories.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.cbMedicalCategories.StateCommon.ComboBox.Border.Rounding = 2;
			this.cbMedicalCategories.StateCommon.ComboBox.Border.Width = 1;
			this.cbMedicalCategories.TabIndex = 17;
			this.cbMedicalCategories.ToolTip = "";
			this.cbMedicalCategories.SelectedIndexChanged += new System.EventHandler(this.cbMedicalCategories_SelectedIndexChanged);
			// 
			// kryptonPanel4
			// 
			this.kryptonPanel4.Controls.Add(kryptonLabel2);
			this.kryptonPanel4.Controls.Add(this.staffCellsComboBox);
			this.kryptonPanel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.kryptonPanel4.Location = new System.Drawing.Point(0, 27);
			this.kryptonPanel4.Name = "kryptonPanel4";
			this.kryptonPanel4.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
			this.kryptonPanel4.Size = new System.Drawing.Size(300, 32);
			this.kryptonPanel4.TabIndex = 20;
			// 
			// staffCellsComboBox
			// 
			this.staffCellsComboBox.AllowNull = true;
			this.staffCellsComboBox.AllowTextEditing = false;
			this.staffCellsComboBox.AlwaysActive = false;
			this.staffCellsComboBox.ControlCode = null;
			this.staffCellsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.staffCellsComboBox.DropDownWidth = 189;
			this.staffCellsComboBox.IsRequired = false;
			this.staffCellsComboBox.Location = new System.Drawing.Point(65, 5);
			this.staffCellsComboBox.Name = "staffCellsComboBox";
			this.staffCellsComboBox.ShowClearButton = true;
			this.staffCellsComboBox.Size = new System.Drawing.Size(230, 23);
			this.staffCellsComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
			this.staffCellsComboBox.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.staffCellsComboBox.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.staffCellsComboBox.StateCommon.ComboBox.Border.Rounding = 2;
			this.staffCellsComboBox.StateCommon.ComboBox.Border.Width = 1;
			this.staffCellsComboBox.TabIndex = 2;
			this.staffCellsComboBox.ToolTip = "";
			this.staffCellsComboBox.SelectedIndexChanged += new System.EventHandler(this.staffCellsComboBox2_SelectedIndexChanged);
			// 
			// kryptonPanel2
			// 
			this.kryptonPanel2.Controls.Add(kryptonLabel3);
			this.kryptonPanel2.Controls.Add(this.cellsComboBox);
			this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.kryptonPanel2.Location = new System.Drawing.Point(0, 0);
			this.kryptonPanel2.Name = "kryptonPanel2";
			this.kryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
			this.kryptonPanel2.Size = new System.Drawing.Size(300, 27);
			this.kryptonPanel2.TabIndex = 19;
			// 
			// cellsComboBox
			// 
			this.cellsComboBox.AllowNull = false;
			this.cellsComboBox.AllowTextEditing = false;
			this.cellsComboBox.AlwaysActive = false;
			this.cellsComboBox.ControlCode = null;
			this.cellsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cellsComboBox.DropDownWidth = 189;
			this.cellsComboBox.IsRequired = false;
			this.cellsComboBox.Location = new System.Drawing.Point(65, 2);
			this.cellsComboBox.Name = "cellsComboBox";
			this.cellsComboBox.ShowClearButton = false;
			this.cellsComboBox.Size = new System.Drawing.Size(230, 23);
			this.cellsComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
			this.cellsComboBox.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.cellsComboBox.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.cellsComboBox.StateCommon.ComboBox.Border.Rounding = 2;
			this.cellsComboBox.StateCommon.ComboBox.Border.Width = 1;
			this.cellsComboBox.TabIndex = 13;
			this.cellsComboBox.ToolTip = "";
			this.cellsComboBox.SelectedIndexChanged += new System.EventHandler(this.cellsComboBox_SelectedIndexChanged_1);
			// 
			// staffSchedule1
			// 
			this.staffSchedule1.BackColor = System.Drawing.Color.White;
			this.staffSchedule1.ControlSettingsObject = null;
			this.staffSchedule1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.staffSchedule1.Location = new System.Drawing.Point(1, 0);
			this.staffSchedule1.MedicalCategoriesCombo = null;
			this.staffSchedule1.Name = "staffSchedule1";
			this.staffSchedule1.Size = new System.Drawing.Size(443, 445);
			this.staffSchedule1.TabIndex = 21;
			// 
			// khOnlineServices
			// 
			this.khOnlineServices.AutoSize = true;
			this.khOnlineServices.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup[] {
			this.btHide});
			this.khOnlineServices.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.khOnlineServices.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Calendar;
			this.khOnlineServices.HeaderVisibleSecondary = false;
			this.khOnlineServices.Location = new System.Drawing.Point(1, 445);
			this.khOnlineServices.Name = "khOnlineServices";
			// 
			// khOnlineServices.Panel
			// 
			this.khOnlineServices.Panel.Controls.Add(this.pnLastSynchDate);
			this.khOnlineServices.Panel.Controls.Add(this.pnLastOperation);
			this.khOnlineServices.Size = new System.Drawing.Size(443, 76);
			this.khOnlineServices.StateCommon.HeaderPrimary.Back.Color1 = System.Drawing.Color.FromArgb(100, 255, 215, 0);
			this.khOnlineServices.StateCommon.HeaderPrimary.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
			this.khOnlineServices.StateCommon.HeaderPrimary.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
			this.khOnlineServices.StateCommon.HeaderPrimary.Content.Padding = new System.Windows.Forms.Padding(3, -1, -1, -1);
			this.khOnlineServices.StateCommon.HeaderPrimary.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
			this.khOnlineServices.TabIndex = 23;
			this.khOnlineServices.ValuesPrimary.Heading = "Usługi online";
			this.khOnlineServices.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("khOnlineServices.ValuesPrimary.Image")));
			this.khOnlineServices.Visible = false;
			// 
			// btHide
			// 
			this.btHide.Image = ((System.Drawing.Image)(resources.GetObject("btHide.Image")));
			this.btHide.UniqueName = "07848CD802404BE93CA9D3D9850A55F6";
			this.btHide.Click += new System.EventHandler(this.btHide_Click);
			// 
			// pnLastSynchDate
			// 
			this.pnLastSynchDate.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pnLastSynchDate.Controls.Add(this.llSynchronizeNow);
			this.pnLastSynchDate.Controls.Add(this.lbLastDate);
			this.pnLastSynchDate.Controls.Add(this.kryptonLabel7);
			this.pnLastSynchDate.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnLastSynchDate.Location = new System.Drawing.Point(0, 25);
			this.pnLastSynchDate.Name = "pnLastSynchDate";
			this.pnLastSynchDate.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
			this.pnLastSynchDate.Size = new System.Drawing.Size(441, 25);
			this.pnLastSynchDate.TabIndex = 21;
			// 
			// llSynchronizeNow
			// 
			this.llSynchronizeNow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.llSynchronizeNow.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
			this.llSynchronizeNow.Location = new System.Drawing.Point(151, 1);
			this.llSynchronizeNow.Name = "llSynchronizeNow";
			this.llSynchronizeNow.Size = new System.Drawing.Size(77, 22);
			this.llSynchronizeNow.TabIndex = 7;
			this.llSynchronizeNow.Values.Text = "synchronizuj";
			this.llSynchronizeNow.LinkClicked += new System.EventHandler(this.llSynchronizeNow_LinkClicked);
			// 
			// lbLastDate
			// 
			this.lbLastDate.Location = new System.Drawing.Point(154, 3);
			this.lbLastDate.Name = "lbLastDate";
			this.lbLastDate.Size = new System.Drawing.Size(105, 20);
			this.lbLastDate.TabIndex = 6;
			this.lbLastDate.Values.Text = "12.12.2012, 12:44";
			// 
			// kryptonLabel7
			// 
			this.kryptonLabel7.Location = new System.Drawing.Point(17, 3);
			this.kryptonLabel7.Name = "kryptonLabel7";
			this.kryptonLabel7.Size = new System.Drawing.Size(141, 20);
			this.kryptonLabel7.StateCommon.ShortText.Color1 = System.Drawing.Color.Gray;
			this.kryptonLabel7.TabIndex = 4;
			this.kryptonLabel7.Values.Text = "Ostatnia synchronizacja:";
			// 
			// pnLastOperation
			// 
			this.pnLastOperation.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pnLastOperation.Controls.Add(this.llActivateOS);
			this.pnLastOperation.Controls.Add(this.lbLastOperation);
			this.pnLastOperation.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnLastOperation.Location = new System.Drawing.Point(0, 0);
			this.pnLastOperation.Name = "pnLastOperation";
			this.pnLastOperation.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
			this.pnLastOperation.Size = new System.Drawing.Size(441, 25);
			this.pnLastOperation.TabIndex = 20;
			// 
			// llActivateOS
			// 
			this.llActivateOS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.llActivateOS.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
			this.llActivateOS.Location = new System.Drawing.Point(402, 1);
			this.llActivateOS.Name = "llActivateOS";
			this.llActivateOS.Size = new System.Drawing.Size(86, 22);
			this.llActivateOS.TabIndex = 8;
			this.llActivateOS.Values.Text = "aktywuj usługi";
			this.llActivateOS.LinkClicked += new System.EventHandler(this.llActivateOS_LinkClicked);
			// 
			// lbLastOperation
			// 
			this.lbLastOperation.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lbLastOperation.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
			this.lbLastOperation.Location = new System.Drawing.Point(0, 0);
			this.lbLastOperation.Name = "lbLastOperation";
			this.lbLastOperation.Size = new System.Drawing.Size(441, 25);
			this.lbLastOperation.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
			this.lbLastOperation.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
			this.lbLastOperation.TabIndex = 6;
			this.lbLastOperation.Values.Text = "Usługi online są aktywne.";
			// 
			// kryptonBorderEdge1
			// 
			this.kryptonBorderEdge1.Dock = System.Windows.Forms.DockStyle.Left;
			this.kryptonBorderEdge1.Location = new System.Drawing.Point(0, 0);
			this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
			this.kryptonBorderEdge1.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.kryptonBorderEdge1.Size = new System.Drawing.Size(1, 521);
			this.kryptonBorderEdge1.Text = "kryptonBorderEdge1";
			// 
			// instituteBindingSource
			// 
			this.instituteBindingSource.DataSource = typeof(GabinetDAO.UIObjects.UnitData.Institute);
			// 
			// toolTip1
			// 
			this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			this.toolTip1.ToolTipTitle = "Usługi online";
			// 
			// SchedulesPreviewControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.kryptonPanel1);
			this.Name = "SchedulesPreviewControl";
			this.Size = new System.Drawing.Size(760, 521);
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
			this.kryptonPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).EndInit();
			this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).EndInit();
			this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
			this.kryptonSplitContainer1.Panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
			this.kryptonSplitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).EndInit();
			this.kryptonPanel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnTermButtons)).EndInit();
			this.pnTermButtons.ResumeLayout(false);
			this.pnTermButtons.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.defaultArrowPicture1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel5)).EndInit();
			this.kryptonPanel5.ResumeLayout(false);
			this.kryptonPanel5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnNfzQueues)).EndInit();
			this.pnNfzQueues.ResumeLayout(false);
			this.pnNfzQueues.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cbMedicalCategories)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel4)).EndInit();
			this.kryptonPanel4.ResumeLayout(false);
			this.kryptonPanel4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.staffCellsComboBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
			this.kryptonPanel2.ResumeLayout(false);
			this.kryptonPanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cellsComboBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.khOnlineServices.Panel)).EndInit();
			this.khOnlineServices.Panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.khOnlineServices)).EndInit();
			this.khOnlineServices.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnLastSynchDate)).EndInit();
			this.pnLastSynchDate.ResumeLayout(false);
			this.pnLastSynchDate.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnLastOperation)).EndInit();
			this.pnLastOperation.ResumeLayout(false);
			this.pnLastOperation.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.instituteBindingSource)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		/// <summary>
		/// Owns the binding source and tooltip, and is disposed in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
		private ComponentFactory.Krypton.Toolkit.KryptonSplitContainer kryptonSplitContainer1;
		private System.Windows.Forms.BindingSource instituteBindingSource;
		/// <summary>
		/// Month calendar limited to one selected day. Its bolded days show free terms and its
		/// DateChanged drives the schedule.
		/// </summary>
		private ComponentFactory.Krypton.Toolkit.KryptonMonthCalendar selectedDateTimePicker;
		private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge1;
		private renneMex.Controls.Controls.DefaultComboBox staffCellsComboBox;
		private System.Windows.Forms.ToolTip toolTip1;
		/// <summary>
		/// Child view that shows the terms. It receives the staff cell and day from BindTerms and
		/// the category combo from InitializeNfz.
		/// </summary>
		private StaffSchedule staffSchedule1;
		private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel3;
		private renneMex.Controls.Controls.DefaultComboBox cellsComboBox;
		private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel5;
		private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel4;
		private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
		private ComponentFactory.Krypton.Toolkit.KryptonPanel pnNfzQueues;
		private renneMex.Controls.Controls.DefaultComboBox cbMedicalCategories;
		private renneMex.Controls.Controls.DefaultPanel pnTermButtons;
		/// <summary>
		/// Its Tag holds the found DateTime, or null when none was found. The click handler moves
		/// the calendar to that date.
		/// </summary>
		private ComponentFactory.Krypton.Toolkit.KryptonButton btNextStable;
		private renneMex.Controls.Controls.DefaultArrowPicture defaultArrowPicture1;
		private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
		private ComponentFactory.Krypton.Toolkit.KryptonButton nextDayButton;
		private ComponentFactory.Krypton.Toolkit.KryptonButton previousDayButton;
		/// <summary>
		/// Online-services panel, hidden in the designer and shown by CheckOS.
		/// </summary>
		private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup khOnlineServices;
		private ComponentFactory.Krypton.Toolkit.KryptonPanel pnLastSynchDate;
		private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel llSynchronizeNow;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel lbLastDate;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
		private ComponentFactory.Krypton.Toolkit.KryptonPanel pnLastOperation;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel lbLastOperation;
		private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel llActivateOS;
		private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup btHide;
	}
}
