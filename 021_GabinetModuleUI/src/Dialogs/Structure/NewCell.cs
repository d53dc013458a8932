/*
 * Runs a dialog that creates or edits an organizational cell. The Show methods choose the mode,
 * fill `_cellToAdd` and the form, and on OK the form values are copied back into that same object.
 * The object is then either handed back to the caller or saved through `CellsManager`. All methods
 * share `_cellToAdd`, so one of the Show methods must run before any other member touches it.
 * `_addToDatabase` decides whether OK saves, `_isLoading` silences the queue checkbox handler
 * while values are set from code, and `_loadFailed` lets `ShowEditCellDialog` return without
 * showing the form. The NFZ page edits the queue and month lists inside `_cellToAdd` in place, so
 * they reach the caller or the save together with the other fields.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using System.Collections.Generic;
using ComponentFactory.Krypton.Navigator;
using GabinetDAO.UIObjects;
using NfzMessages;
using NfzMessages.Contracts;
using NfzMessages.Queues;
using renneMex.Controls;
using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;
using renneMex.Icons;
using GabinetDAO.Common;
using GabinetDAO.DataManagers;
using GabinetDAO.UnitDataManagers;
using GabinetModule.Events;
using GabinetModule.UI.Dialogs.NFZ;
using Point = System.Drawing.Point;

namespace GabinetModule.UI.Dialogs.Structure
{
    public partial class NewCell : UIBaseDialog
    {
        /// <summary>
        /// Starts true, so OK saves to the database. Every `ShowAddCellDialog` overload except the
        /// unit ID one, and the in-memory edit, set it to false; OK then only closes the dialog and
        /// the caller reads `CellToAdd`.
        /// </summary>
        private bool _addToDatabase = true;
        /// <summary>
        /// Parent unit ID. When above zero it is written into `cell.UnitID` on every read-back, and
        /// the copy buttons use it to fetch the unit if `_unitToAdd` is null.
        /// </summary>
        private int _unitParentID;
        /// <summary>
        /// Source for both copy buttons. It is either passed in by the caller or fetched once by
        /// `_unitParentID` and then kept for later clicks.
        /// </summary>
        private UnitToAdd _unitToAdd;
        /// <summary>
        /// ID read by `loadCell`. A value of zero or below makes `loadCell` return without loading
        /// anything.
        /// </summary>
        private int _cellID;
        /// <summary>
        /// Set by the institute overload or by `loadCell`. `loadCell` uses its organization form
        /// type to decide whether the owner name and practice kind fields stay enabled.
        /// </summary>
        private InstituteToAdd _insToAdd;
        /// <summary>
        /// The object every method reads from and writes to. The form is only a view of it until
        /// `setCellToAdd` copies the values back.
        /// </summary>
        private CellToAdd _cellToAdd;
        /// <summary>
        /// True while `loadQueues` or the checkbox handler sets `useQueuesCheckBox` from code, so
        /// the handler skips its confirmation prompts and queue changes.
        /// </summary>
        private bool _isLoading;
        /// <summary>
        /// Set only in the catch of `loadCell`. `ShowEditCellDialog(int)` clears it before loading
        /// and checks it afterwards.
        /// </summary>
        private bool _loadFailed;

        /// <summary>
        /// Builds the form and applies runtime settings that the designer cannot express. The NFZ
        /// page visibility follows `CommonGabinetSettings.UseNfz`, and both date pickers start at
        /// the current time.
        /// </summary>
        public NewCell()
        {
            InitializeComponent();
            // The end picker is unchecked by the designer, so a new cell gets a null `EndDate`
            // unless the user ticks the picker, even though its value is already set here.
            endDateTimePicker.Value = beginDateTimePicker.Value = DateTime.Now;
            OnOKButtonClicked += NewCell_OnOKButtonClicked;
            mainNavigator.SelectedPage = basicPage;
            nfzPage.Visible = CommonGabinetSettings.UseNfz;
            queueProcedureDeleteColumn.Image = MPIcons.Recycle_Bin;
            queueAddProcedureButton.Values.Image = MPIcons.Add16_16;
            nfzQueueFromDateTimePicker.CalendarTodayDate = DateTime.Now;
            monthsDataGridView.ReadOnly = false;
            monthsDataGridView.AllowUserToOrderColumns = false;
        }
        /// <summary>
        /// Loads both address editors from `_cellToAdd`. The bool selects the main (true) or
        /// correspondence (false) address of the cell, matching the `ReadAddresses` calls in
        /// `setCellToAdd`. `_cellToAdd` must already be assigned.
        /// </summary>
        private void setAddresses()
        {
            addressEdit.SetAddress(_cellToAdd, true);
            addressForwEdit.SetAddress(_cellToAdd, false);
        }
        /// <summary>
        /// Adds a cell with no parent and no save. The copy buttons do nothing here unless an
        /// earlier call on this instance left a unit or a parent ID behind.
        /// </summary>
        public DialogResult ShowAddCellDialog()
        {
            _addToDatabase = false;
            _cellToAdd = new CellToAdd();
            setAddresses();
            return base.ShowDialog();
        }
        /// <summary>
        /// Same as the parameterless overload, but the copy buttons take their values from the
        /// given unit instead of loading one.
        /// </summary>
        public DialogResult ShowAddCellDialog(UnitToAdd unitToAdd)
        {
            _unitToAdd = unitToAdd;
            _cellToAdd = new CellToAdd();
            setAddresses();
            _addToDatabase = false;
            return base.ShowDialog();
        }
        /// <summary>
        /// Keeps the institute reference only. The copy buttons still need `_unitToAdd` or
        /// `_unitParentID` to do anything.
        /// </summary>
        public DialogResult ShowAddCellDialog(InstituteToAdd insToAdd)
        {
            _insToAdd = insToAdd;
            _cellToAdd = new CellToAdd();
            setAddresses();
            _addToDatabase = false;
            return base.ShowDialog();
        }
        /// <summary>
        /// The only add overload that leaves `_addToDatabase` as it is (true by default), so OK
        /// saves the new cell and `setCellToAdd` writes `unitID` into its `UnitID`.
        /// </summary>
        public DialogResult ShowAddCellDialog(int unitID)
        {
            _cellToAdd = new CellToAdd();
            _unitParentID = unitID;
            setAddresses();
            return base.ShowDialog();
        }
        /// <summary>
        /// Loads the cell before showing the form. If the load failed, it returns
        /// `DialogResult.Cancel` without showing anything. `_addToDatabase` is left unchanged, so
        /// by default OK saves the edited cell.
        /// </summary>
        public DialogResult ShowEditCellDialog(int cellID)
        {
            _cellID = cellID;
            _loadFailed = false;
            loadCell();
            if (_loadFailed)
            {
                return DialogResult.Cancel;
            }
            return base.ShowDialog();
        }

        /// <summary>
        /// Editing a cell held in memory fills in the basic, contact, address, spec, practice kind,
        /// owner name, print line and NFZ code fields. Queues are not shown.
        /// </summary>
        internal DialogResult ShowEditCellDialog(CellToAdd cell)
        {
            _cellToAdd = cell;
            _addToDatabase = false;
            loadCellToAdd();
            return base.ShowDialog();
        }

        /// <summary>
        /// Pushes the current form values into `_cellToAdd` without the exception handling that
        /// `getCellToAdd` has, so any exception reaches the caller. It needs `_cellToAdd` to be
        /// assigned.
        /// </summary>
        internal void SetCellToAdd()
        {
            setCellToAdd(_cellToAdd);
        }

        /// <summary>
        /// Must be set before showing the dialog to have an effect. Most Show overloads overwrite
        /// it, so in practice it only matters for the unit ID add and the database edit.
        /// </summary>
        public bool AddToDatabase
        {
            get
            {
                return _addToDatabase;
            }
            set
            {
                _addToDatabase = value;
            }
        }

        /// <summary>
        /// Each read copies the current form values into the cell object again, which has side
        /// effects. When queues are switched on, it also copies the queue's addition date.
        /// </summary>
        public CellToAdd CellToAdd
        {
            get
            {
                return getCellToAdd();
            }
        }

        /// <summary>
        /// Runs the checks in `validate` first; a failed check keeps the dialog open with nothing
        /// changed. In caller mode it closes with OK and the caller pulls the data through
        /// `CellToAdd`. In save mode a null from `getCellToAdd` means an exception was already
        /// logged.
        /// </summary>
        private void NewCell_OnOKButtonClicked()
        {
            if (!validate())
            {
                return;
            }

            if (!_addToDatabase)
            {
                DialogResult = DialogResult.OK;
                Close();


                return;
            }

            var ctoAdd = getCellToAdd();
            if (ctoAdd == null)
            {
                MpMessageBox.ShowError("Błąd podczas zapisywania danych komórki");
                return;
            }
            // After a successful save, it raises the global event so other views reload cell queue
            // lists. On failure the dialog stays open, so the user can correct the data and retry.
            if (GabinetDAO.DataManagers.UnitDataManager.CellsManager.SaveCell(ctoAdd))
            {
                GlobalEvents.RaiseCellNfzQueuesListChanged();
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MpMessageBox.ShowError("Błąd podczas zapisywania danych jednostki");
            }
        }

        /// <summary>
        /// Copies the full and short names and the bank account from the parent unit. The unit is
        /// fetched once by `_unitParentID` and cached, so later clicks skip the lookup. With
        /// neither a unit nor a positive parent ID, nothing happens.
        /// </summary>
        private void baseCopyButton_Click(object sender, EventArgs e)
        {
            if (_unitToAdd == null && _unitParentID <= 0)
            {
                return;
            }
            if (_unitToAdd == null)
            {
                _unitToAdd = UnitsManager.GetUnitToAdd(_unitParentID);
            }

            if (_unitToAdd != null)
            {
                nameFullTextBox.Text = _unitToAdd.NameFull;
                nameShortTextBox.Text = _unitToAdd.NameShort;
                accountNumberTextBox.Text = _unitToAdd.AccountNumber;
                accountNameTextBox.Text = _unitToAdd.AccountName;
            }
        }
        /// <summary>
        /// Copies phones, e-mail, fax, website and both addresses from the parent unit, loaded in
        /// the same lazy way as in `baseCopyButton_Click`.
        /// </summary>
        private void contactCopyButton_Click(object sender, EventArgs e)
        {
            if (_unitToAdd == null && _unitParentID <= 0)
            {
                return;
            }
            if (_unitToAdd == null)
            {
                _unitToAdd = UnitsManager.GetUnitToAdd(_unitParentID);
            }
            if (_unitToAdd != null)
            {
                phone2TextBox.Text = _unitToAdd.Phone2;
                phoneTextBox.Text = _unitToAdd.Phone1;
                emailTextBox.Text = _unitToAdd.Email;
                faxTextBox.Text = _unitToAdd.Fax;
                wwwTextBox.Text = _unitToAdd.Www;

                addressEdit.Street = _unitToAdd.Street;
                addressEdit.HouseNumber = _unitToAdd.HouseNumber;
                addressEdit.FlatNumber = _unitToAdd.FlatNumber;
                addressEdit.TransCode = _unitToAdd.TransCode;
                addressEdit.City = _unitToAdd.City;
                addressEdit.Commune = _unitToAdd.Commune;
                addressEdit.County = _unitToAdd.County;
                addressEdit.State = _unitToAdd.State;
                // Setting this raises `CheckedChanged`, which also enables or disables the
                // correspondence address editor to match the unit.
                oneAddressCheckBox.Checked = _unitToAdd.OneAddress;

                addressForwEdit.Street = _unitToAdd.StreetForw;
                addressForwEdit.HouseNumber = _unitToAdd.HouseNumberForw;
                addressForwEdit.FlatNumber = _unitToAdd.FlatNumberForw;
                addressForwEdit.TransCode = _unitToAdd.TransCodeForw;
                addressForwEdit.City = _unitToAdd.CityForw;
                addressForwEdit.Commune = _unitToAdd.CommuneForw;
                addressForwEdit.County = _unitToAdd.CountyForw;
                addressForwEdit.State = _unitToAdd.StateForw;
            }

        }

        /// <summary>
        /// Keeps only letters, digits, spaces, dots, commas and colons, turns a newline into a
        /// space, and maps Polish diacritics to plain letters. For example, "Łódź\nul. 3!" becomes
        /// "Lodz ul. 3".
        /// </summary>
        private string replacePolishSigns(string text)
        {
            var sb = new System.Text.StringBuilder();
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (c == '\n')
                {
                    c = ' ';
                }
                // Any other character, including '\r' and '!', is dropped rather than replaced.
                if (Char.IsLetterOrDigit(c) || c == ' ' || c == '.' || c == ',' || c == ':')
                {
                    if (Char.IsLetter(c))
                    {
                        c = replaceWithPolish(c);
                    }
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }
        /// <summary>
        /// Maps each of the nine Polish diacritic letters, in lower and upper case, to its base
        /// Latin letter. Both 'ż' and 'ź' become 'z'. Any other character is returned unchanged.
        /// </summary>
        private char replaceWithPolish(char c)
        {
            if (c == 'ą')
            {
                c = 'a';
            }
            else if (c == 'ć')
            {
                c = 'c';
            }
            else if (c == 'ę')
            {
                c = 'e';
            }
            else if (c == 'ó')
            {
                c = 'o';
            }
            else if (c == 'ł')
            {
                c = 'l';
            }
            else if (c == 'ń')
            {
                c = 'n';
            }
            else if (c == 'ś')
            {
                c = 's';
            }
            else if (c == 'ż')
            {
                c = 'z';
            }
            else if (c == 'ź')
            {
                c = 'z';
            }

            else if (c == 'Ą')
            {
                c = 'A';
            }
            else if (c == 'Ć')
            {
                c = 'C';
            }
            else if (c == 'Ę')
            {
                c = 'E';
            }
            else if (c == 'Ó')
            {
                c = 'O';
            }
            else if (c == 'Ł')
            {
                c = 'L';
            }
            else if (c == 'Ń')
            {
                c = 'N';
            }
            else if (c == 'Ś')
            {
                c = 'S';
            }
            else if (c == 'Ż')
            {
                c = 'Z';
            }
            else if (c == 'Ź')
            {
                c = 'Z';
            }
            return c;
        }


        /// <summary>
        /// Returns false for letters, digits, control characters, spaces, dots and commas, and true
        /// for everything else. Control characters are accepted so keys such as Backspace are not
        /// counted as invalid.
        /// </summary>
        private bool isInvalidKey(char key)
        {
            if (Char.IsLetterOrDigit(key) || Char.IsControl(key) || key == ' ' || key == '.' || key == ',' || key == '.')
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// When the correspondence address is the same as the main one, its editor is disabled.
        /// `setCellToAdd` still reads it on every read-back.
        /// </summary>
        private void oneAddressCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            addressForwEdit.Enabled = !oneAddressCheckBox.Checked;
        }

        /// <summary>
        /// Checks run in order and stop at the first failure. The short name is required here even
        /// though its designer `IsRequired` flag is false. The two address editors return false
        /// with no message shown by this method.
        /// </summary>
        private bool validate()
        {
            if (string.IsNullOrEmpty(nameFullTextBox.Text))
            {
                MpMessageBox.Show("Podaj pełną nazwę komórki");
                return false;
            }
            if (string.IsNullOrEmpty(nameShortTextBox.Text))
            {
                MpMessageBox.Show("Podaj skróconą nazwę komórki");
                return false;
            }
            if (!Validators_MP.Validators.IsCorrectAccountNumber(accountNumberTextBox.Text, true))
            {
                MpMessageBox.Show("Niepoprawny numer konta");
                return false;
            }
            if (!addressEdit.IsValid)
            {
                return false;
            }
            if (!addressForwEdit.IsValid)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Copies every form field into `cell`. `UnitID` is overwritten only when a parent ID is
        /// known; otherwise the cell keeps its own value.
        /// </summary>
        private void setCellToAdd(CellToAdd cell)
        {
            if (_unitParentID > 0)
            {
                cell.UnitID = _unitParentID;
            }
            cell.NameFull = nameFullTextBox.Text;
            cell.NameShort = nameShortTextBox.Text;
            cell.BeginDate = beginDateTimePicker.Value;
            // An unticked end picker means the cell has no end date, whatever date the picker
            // shows.
            cell.EndDate = endDateTimePicker.Checked ? (DateTime?)endDateTimePicker.Value : null;
            cell.AccountName = accountNameTextBox.Text;
            cell.AccountNumber = accountNumberTextBox.Text;
            cell.PartnerFirstName = partnerFirstNameTextBox.Text;
            cell.PartnerMiddleName = partnerMiddleNameTextBox.Text;
            cell.PartnerLastName = partnerLastNameTextBox.Text;
            cell.Phone1 = phoneTextBox.Text;
            cell.Phone2 = phone2TextBox.Text;
            cell.Email = emailTextBox.Text;
            cell.Www = wwwTextBox.Text;
            cell.Fax = faxTextBox.Text;

            cell.OneAddress = oneAddressCheckBox.Checked;
            addressEdit.ReadAddresses(cell, true);
            addressForwEdit.ReadAddresses(cell, false);
            cell.Spec = specs1.SelectedSpec;
            cell.UnitType = unitTypes1.SelectedUnitType;
            cell.CellSpec = cellSpecs1.SelectedCellSpec;
            cell.PracticeKind = practiceKindComboBox.SelectedPracticeKind;
            // The month list and the procedure queues are not copied here. Those lists are edited
            // directly on `_cellToAdd` by the NFZ page handlers.
            cell.ResCodepart7 = recCodeTextBox.Text;
            // When queues are switched on, this copies the date part of the picker into the
            // queue's addition date every time the cell is read back.
            if (cell.QueueToCell != null && useQueuesCheckBox.Checked)
            {
                cell.QueueToCell.AdditionDate = nfzQueueFromDateTimePicker.Value.Date;
            }
            cell.AditionalPrintsHeaderLine = tbAdditionalLineForPrints.Text;
            cell.NfzCode = nfzCodeTextBox.Text;
        }

        /// <summary>
        /// Creates `_cellToAdd` on first use, then refreshes it from the form. Any exception is
        /// logged and turned into a null return, which `NewCell_OnOKButtonClicked` reports as a
        /// save error.
        /// </summary>
        private CellToAdd getCellToAdd()
        {
            try
            {
                if (_cellToAdd == null)
                {
                    _cellToAdd = new CellToAdd();
                }
                setCellToAdd(_cellToAdd);
                return _cellToAdd;
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in NewCell.getCellToAdd()");
                return null;
            }

        }
        /// <summary>
        /// Fills the whole form for a database edit. Any exception is logged, marks `_loadFailed`
        /// and shows an error. The `finally` block resets the wait cursor tasks even on the early
        /// return for a non-positive ID.
        /// </summary>
        private void loadCell()
        {
            try
            {
                if (_cellID <= 0)
                {
                    return;
                }
                WaitCursorsManager.RaiseAddTask();
                // _cellToAdd.InstituteID is read before the null check below, so a missing cell
                // fails here with a NullReferenceException, not the message exception. Either way
                // the catch logs it and reports the failure.
                _cellToAdd = GabinetDAO.DataManagers.UnitDataManager.CellsManager.GetCellToAdd(_cellID);
                _insToAdd = InstituteManager.GetInstituteToEdit(_cellToAdd.InstituteID);
                if (_cellToAdd == null)
                {
                    throw new Exception("Błąd podczas pobierania danych");
                }
                // For an organization form type of 3 or more, the owner name and practice kind
                // fields are disabled. For example, type "3" disables them and "2" leaves them
                // editable. A type that is not a number throws, which fails the whole load.
                if (_insToAdd != null && _insToAdd.OrganizationFormObject != null && Int32.Parse(_insToAdd.OrganizationFormObject.Type) >= 3)
                {
                    practiceKindComboBox.Enabled = practiceKindLabel.Enabled = partnerFirstNameTextBox.Enabled
                        = pratnerFirstNameLabel.Enabled = partnerMiddleNameLabel.Enabled
                            = partnerMiddleNameTextBox.Enabled = partnerLastNameLabel.Enabled
                                = partnerLastNameTextBox.Enabled = false;
                }
                Title = "Edycja komórki " + _cellToAdd.NameShort;
                nameFullTextBox.Text = _cellToAdd.NameFull;
                nameShortTextBox.Text = _cellToAdd.NameShort;

                // The NFZ contracts grid is bound directly to the cell's list and is read-only.
                defaultDataGridView1.DataSource = _cellToAdd.NfzCellsData;
                tbAdditionalLineForPrints.Text = _cellToAdd.AditionalPrintsHeaderLine;

                accountNameTextBox.Text = _cellToAdd.AccountName;
                accountNumberTextBox.Text = _cellToAdd.AccountNumber;
                if (_cellToAdd.BeginDate.HasValue)
                {
                    beginDateTimePicker.Value = _cellToAdd.BeginDate.Value;
                }
                endDateTimePicker.Checked = _cellToAdd.EndDate.HasValue;
                if (_cellToAdd.EndDate.HasValue)
                {
                    endDateTimePicker.Value = _cellToAdd.EndDate.Value;
                }
                phone2TextBox.Text = _cellToAdd.Phone2;
                phoneTextBox.Text = _cellToAdd.Phone1;
                faxTextBox.Text = _cellToAdd.Fax;
                wwwTextBox.Text = _cellToAdd.Www;
                emailTextBox.Text = _cellToAdd.Email;

                oneAddressCheckBox.Checked = _cellToAdd.OneAddress;
                setAddresses();
                cellSpecs1.SelectedCellSpec = _cellToAdd.CellSpec;
                specs1.SelectedSpec = _cellToAdd.Spec;
                unitTypes1.SelectedUnitType = _cellToAdd.UnitType;
                practiceKindComboBox.SelectedPracticeKind = _cellToAdd.PracticeKind;

                partnerFirstNameTextBox.Text = _cellToAdd.PartnerFirstName;
                partnerMiddleNameTextBox.Text = _cellToAdd.PartnerMiddleName;
                partnerLastNameTextBox.Text = _cellToAdd.PartnerLastName;

                recCodeTextBox.Text = _cellToAdd.ResCodepart7;
                // Keeping the parent ID lets the save keep the cell under its unit and lets the
                // copy buttons fetch the unit.
                _unitParentID = _cellToAdd.UnitID;
                nfzCodeTextBox.Text = _cellToAdd.NfzCode;

                // The year dropdown lists one entry per special-factor row, in the list's order.
                yearComboBox.DataSource = _cellToAdd.MonthsWithSpecialFactor.Select(s => s.Year).ToList();
                int todayYear = DateTime.Today.Year;
                // loadCell shows the current year only if the cell has a special-factor row for it;
                // otherwise the months grid is left empty.
                if (_cellToAdd.MonthsWithSpecialFactor.Any(m => m.Year == todayYear))
                {
                    LoadMonthsData(todayYear);
                }
                // Queues load last, so the queue checkbox handler sees a fully filled cell and is
                // guarded by `_isLoading`.
                loadQueues();
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e);
                _loadFailed = true;
                MpMessageBox.ShowError("Błąd podczas pobierania danych");
            }
            finally
            {
                WaitCursorsManager.ResetTasks();
            }
        }

        /// <summary>
        /// Shows one year's row in the months grid. `First` throws if the cell has no row for that
        /// year, so callers only pass years found in `MonthsWithSpecialFactor`.
        /// </summary>
        private void LoadMonthsData(int year)
        {
            var yearObject = _cellToAdd.MonthsWithSpecialFactor.First(m => m.Year == year);
            // The cast matters because the dropdown holds boxed `short` years, and a boxed `int`
            // with the same number would not match any item.
            yearComboBox.SelectedItem = (short)year;
            // A one-element list gives the grid a single row, whose `Month1`..`Month12` properties
            // feed the twelve checkbox columns.
            monthsDataGridView.DataSource = new List<NfzCellSpecialFactorInMonth>() { yearObject };
        }

        /// <summary>
        /// The checkbox and the date picker are ticked and enabled only for an existing, active
        /// cell queue. The date comes from that queue. `_isLoading` stops the handler from asking
        /// for confirmation or changing the queue.
        /// </summary>
        private void loadQueues()
        {
            _isLoading = true;
            nfzQueueFromDateTimePicker.Enabled = useQueuesCheckBox.Checked = _cellToAdd.QueueToCell != null && _cellToAdd.QueueToCell.Active;
            if (useQueuesCheckBox.Checked)
            {
                nfzQueueFromDateTimePicker.Value = _cellToAdd.QueueToCell.AdditionDate;
            }
            bindQueues();
            _isLoading = false;
        }
        /// <summary>
        /// Fills the form from an in-memory cell. Unlike `loadCell`, it sets no title, leaves the
        /// NFZ contracts and months grids empty, and keeps the owner fields enabled. With a null
        /// cell it leaves the form unchanged.
        /// </summary>
        private void loadCellToAdd()
        {
            if (_cellToAdd == null)
            {
                return;
            }
            nameFullTextBox.Text = _cellToAdd.NameFull;
            nameShortTextBox.Text = _cellToAdd.NameShort;
            accountNameTextBox.Text = _cellToAdd.AccountName;
            accountNumberTextBox.Text = _cellToAdd.AccountNumber;
            var beginDate = _cellToAdd.BeginDate;
            if (beginDate != null)
            {
                beginDateTimePicker.Value = _cellToAdd.BeginDate.Value;
            }
            endDateTimePicker.Checked = _cellToAdd.EndDate != null;
            var endDate = _cellToAdd.EndDate;
            if (endDate != null)
            {
                endDateTimePicker.Value = _cellToAdd.EndDate.Value;
            }
            phone2TextBox.Text = _cellToAdd.Phone2;
            phoneTextBox.Text = _cellToAdd.Phone1;
            oneAddressCheckBox.Checked = _cellToAdd.OneAddress;
            faxTextBox.Text = _cellToAdd.Fax;
            recCodeTextBox.Text = _cellToAdd.ResCodepart7;
            wwwTextBox.Text = _cellToAdd.Www;
            emailTextBox.Text = _cellToAdd.Email;
            cellSpecs1.SelectedCellSpec = _cellToAdd.CellSpec;
            specs1.SelectedSpec = _cellToAdd.Spec;
            unitTypes1.SelectedUnitType = _cellToAdd.UnitType;
            practiceKindComboBox.SelectedPracticeKind = _cellToAdd.PracticeKind;
            partnerFirstNameTextBox.Text = _cellToAdd.PartnerFirstName;
            partnerMiddleNameTextBox.Text = _cellToAdd.PartnerMiddleName;
            partnerLastNameTextBox.Text = _cellToAdd.PartnerLastName;
            tbAdditionalLineForPrints.Text = _cellToAdd.AditionalPrintsHeaderLine;
            nfzCodeTextBox.Text = _cellToAdd.NfzCode;

            setAddresses();
        }

        /// <summary>
        /// Detaches the handlers that the constructor and the designer attached for OK, closing,
        /// the address checkbox and the copy buttons, including this handler itself.
        /// </summary>
        private void NewCell_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormClosing -= NewCell_FormClosing;
            OnOKButtonClicked -= NewCell_OnOKButtonClicked;
            oneAddressCheckBox.CheckedChanged -= oneAddressCheckBox_CheckedChanged;
            contactCopyButton.Click -= contactCopyButton_Click;
            baseCopyButton.Click -= baseCopyButton_Click;
        }

        /// <summary>
        /// Asks for a procedure, passing the currently active ones to `AddNewQueue.ShowAddDialog`.
        /// A null result means nothing was chosen.
        /// </summary>
        private void queueAddProcedureButton_Click(object sender, EventArgs e)
        {
            try
            {
                var addedProcedures = _cellToAdd.QueuesForProcedures.Where(q => q.Active).Select(q => q.Procedure).ToList();
                NfzQueueProcedure procedure = AddNewQueue.ShowAddDialog(addedProcedures);
                if (procedure == null)
                {
                    return;
                }
                // Matching by procedure code also finds a queue that was removed earlier. That
                // queue is reactivated rather than duplicated, so each code appears at most once
                // in the list.
                NfzCellQueue temp = _cellToAdd.QueuesForProcedures.FirstOrDefault(p => p.Procedure.Code == procedure.Code);
                if (temp == null)
                {
                    var queue = new NfzCellQueue() { Procedure = procedure };
                    SetAddQueue(queue);
                    _cellToAdd.QueuesForProcedures.Add(queue);
                }
                else
                {
                    SetAddQueue(temp);
                }
                bindQueues();
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd podczas dodawania nowej kolejki");
            }
        }

        /// <summary>
        /// Creates the queue list if it is missing, then binds a new list of only the active
        /// queues. The grid therefore never shows removed entries, and it must be rebound after
        /// every change to the underlying list.
        /// </summary>
        private void bindQueues()
        {
            if (_cellToAdd.QueuesForProcedures == null)
            {
                _cellToAdd.QueuesForProcedures = new AlneLin.Data.AdvancedList<NfzCellQueue>();
            }
            queueProceduresDataGridView.DataSource = new AlneLin.Data.AdvancedList<NfzCellQueue>(_cellToAdd.QueuesForProcedures.Where(q => q.Active).ToList());
        }

        /// <summary>
        /// Removal is soft: the queue stays in the cell's list with its removal time and staff, so
        /// the save can still see it.
        /// </summary>
        private void RemoveQueue(NfzCellQueue queue)
        {

            queue.Active = false;
            queue.RemovalDate = DateTime.Now;
            queue.RemovedBy = GabinetCurrent.CurrentNfzStaff;
        }

        /// <summary>
        /// Marks the queue active. For example, a picker value at 14:30 is stored as midnight of
        /// the same day, because only the date part is kept. The current NFZ staff member is
        /// recorded as the one who added it.
        /// </summary>
        private void SetAddQueue(NfzCellQueue queue)
        {
            queue.Active = true;
            queue.AdditionDate = nfzQueueFromDateTimePicker.Value.Date;
            queue.AddedBy = GabinetCurrent.CurrentNfzStaff;
        }

        /// <summary>
        /// Confirms each change of the waiting-list checkbox. Answering No flips the box back
        /// inside an `_isLoading` guard, so the re-entrant `CheckedChanged` call returns at once
        /// instead of prompting again.
        /// </summary>
        private void useQueuesCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (_isLoading)
                {
                    return;
                }
                nfzQueueFromDateTimePicker.Enabled = useQueuesCheckBox.Checked;

                if (!useQueuesCheckBox.Checked)
                {
                    if (
                        MpMessageBox.Show("Czy napewno chcesz usunąć listę oczekujących z komórki? Wszelkie dane o aktualnych listach zostaną utracone.",
                        "Gabinet", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        _isLoading = true;
                        useQueuesCheckBox.Checked = true;
                        _isLoading = false;
                        return;
                    }
                    // Unticking deactivates the existing cell queue and keeps it with its removal
                    // data. Ticking reactivates that queue or creates one if the cell had none.
                    if (_cellToAdd.QueueToCell != null)
                    {
                        RemoveQueue(_cellToAdd.QueueToCell);
                    }
                }
                else
                {
                    if (
                        MpMessageBox.Show("Czy napewno chcesz dodać listę oczekujących do komórki?",
                                          "Gabinet", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        _isLoading = true;
                        useQueuesCheckBox.Checked = false;
                        _isLoading = false;
                        return;
                    }
                    if (_cellToAdd.QueueToCell == null)
                    {
                        _cellToAdd.QueueToCell = new NfzCellQueue();
                    }
                    SetAddQueue(_cellToAdd.QueueToCell);
                }




            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd aplikacji");
            }
        }

        /// <summary>
        /// Toggles one month for the year selected in the dropdown. Clicks on the header row, which
        /// has index -1, are ignored.
        /// </summary>
        private void monthsDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }

            // The month number comes from the column name, not its position. For example,
            // "Column7" gives 7.
            short clickedMonth = Int16.Parse(monthsDataGridView.Columns[e.ColumnIndex].Name.Replace("Column", ""));
            NfzCellSpecialFactorInMonth currentYearObject =
                _cellToAdd.MonthsWithSpecialFactor.First(y => y.Year == (short)yearComboBox.SelectedItem);
            // A month already in the list is removed and a missing one is added, so each click
            // toggles it. Rebinding the year row then redraws the checkboxes.
            if (currentYearObject.Months.Any(m => m == clickedMonth))
            {
                currentYearObject.Months.Remove(clickedMonth);
            }
            else
            {
                currentYearObject.Months.Add(clickedMonth);
            }

            LoadMonthsData(currentYearObject.Year);
        }




    }
}
