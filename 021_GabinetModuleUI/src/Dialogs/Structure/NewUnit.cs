/*
 * A modal dialog for creating or editing an organisational unit that belongs to an institute. Each
 * Show method binds the unit kinds to the combo box, sets the working UnitToAdd and the parent
 * institute ID, fills the controls (through loadUnit when editing), and then calls ShowDialog.
 * When OK is pressed, the form is validated and then either just closed, leaving the caller to
 * read the UnitToAdd property, or the controls are copied into the unit and saved through
 * UnitsManager, depending on _addToDatabase. The two copy buttons fill fields from the parent
 * institute. Closing the form detaches the event handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using renneMex.Controls;
using renneMex.Controls.Dialogs;

using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.UnitDataManagers;

namespace GabinetModule.UI.Dialogs.Structure
{
    public partial class NewUnit : UIBaseDialog
    {
        /// <summary>
        /// Institute the unit belongs to. setUnitToAdd writes it into unit.InstituteID, and the
        /// copy buttons use it to fetch the institute; a value of zero or below disables copying
        /// unless _insToAdd is set.
        /// </summary>
        private int _parentInstituteID;
        /// <summary>
        /// Set only by the edit paths; loadUnit does nothing when it is zero or below.
        /// </summary>
        private int _unitID;

        /// <summary>
        /// The object the controls are loaded from and written back to. The same instance is
        /// returned by UnitToAdd, so in the edit-by-object path the caller's own object is changed.
        /// </summary>
        private UnitToAdd _unitTOAdd;

        /// <summary>
        /// Parent institute used as the copy source; it is either supplied by the caller or fetched
        /// on the first copy click and then kept.
        /// </summary>
        private InstituteToAdd _insToAdd;


        public NewUnit()
        {
            InitializeComponent();

            // Routes the base dialog's OK action to validation and saving.
            OnOKButtonClicked += NewUnit_OnOKButtonClicked;

            // Starts with no kind selected; each Show method sets the selection afterwards.
            this.unitKindsComboBox.SelectedIndex = -1;
        }

        /// <summary>
        /// Fills both address editors from the same unit, with addressEdit given true and
        /// addressForwEdit given false; loadUnit and contactCopyButton_Click use the same pairing.
        /// </summary>
        private void SetAddresses()
        {
            addressEdit.SetAddress(_unitTOAdd, true);
            addressForwEdit.SetAddress(_unitTOAdd, false);
        }

        #region Public methods

        /// <summary>
        /// Adds a new unit under an institute known by ID. _addToDatabase keeps its current value
        /// (true by default), so OK normally saves straight to the database.
        /// </summary>
        public DialogResult ShowAddUnitDialog(int insID)
        {
            unitKindsComboBox.DataSource = UnitKindsManager.GetAll();

            _parentInstituteID = insID;

            _unitTOAdd = new UnitToAdd();
            _unitTOAdd.InstituteID = insID;
            SetAddresses();
            // Selects the third kind only after DataSource is bound, because before binding the
            // combo box has no items.
            unitKindsComboBox.SelectedIndex = 2;

            return ShowDialog();
        }

        /// <summary>
        /// Adds a unit under an institute held in memory. OK only closes the dialog, and the caller
        /// collects the result through UnitToAdd. Caching insToAdd lets the copy buttons work
        /// without a database lookup.
        /// </summary>
        public DialogResult ShowAddUnitDialog(InstituteToAdd insToAdd)
        {
            unitKindsComboBox.DataSource = UnitKindsManager.GetAll();

            this._unitID = default(int);

            _unitTOAdd = new UnitToAdd();
            SetAddresses();
            _unitTOAdd.InstituteID = insToAdd.InstituteID;
            _parentInstituteID = insToAdd.InstituteID;
            _insToAdd = insToAdd;
            _addToDatabase = false;
            return ShowDialog();
        }

        /// <summary>
        /// Edits a unit object supplied by the caller without saving it. Because _unitTOAdd is
        /// already set, loadUnit skips fetching by ID, but it still returns early when the unit's
        /// UnitID is zero or below.
        /// </summary>
        public DialogResult ShowEditUnitDialog(UnitToAdd unit)
        {
            try
            {
                this.unitKindsComboBox.DataSource = UnitKindsManager.GetAll();

                _unitTOAdd = unit;
                _parentInstituteID = unit.InstituteID;
                this._unitID = unit.UnitID;
                _addToDatabase = false;
                loadUnit();
                return ShowDialog();
            }
            catch (Exception ex)
            {
                // On any failure while loading, the error is reported and Cancel is returned
                // without the dialog being shown.
                ControlsManager.CatchException((Exception)ex, "Błąd podczas edycji jednostki organizacyjnej");
                this.Close();
                return DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Copies the current control values into the working unit without returning it.
        /// </summary>
        public void SetUnitToAdd()
        {
            setUnitToAdd(_unitTOAdd);
        }

        /// <summary>
        /// Edits a stored unit by ID. loadUnit fetches it only if no unit is already held, and OK
        /// saves it unless AddToDatabase was set to false.
        /// </summary>
        public DialogResult ShowEditUnitDialog(int unitID)
        {
            try
            {
                _unitID = unitID;
                unitKindsComboBox.DataSource = UnitKindsManager.GetAll();
                loadUnit();
                return ShowDialog();
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException((Exception)ex, "Błąd podczas edycji jednostki organizacyjnej");
                this.Close();
                return DialogResult.Cancel;
            }
        }

        #endregion Public methods

        #region Private methods

        private void NewUnit_OnOKButtonClicked()
        {
            if (!validate())
                return;
            // In-memory mode: the data stays in the controls until the caller reads UnitToAdd.
            if (!this._addToDatabase)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
                return;
            }

            // getUnitToAdd returns null when copying the controls throws; the exception is logged
            // there.
            UnitToAdd unit = this.getUnitToAdd();
            if (unit == null)
                MpMessageBox.ShowError("Błąd podczas zapisywania danych jednostki");

            if (UnitsManager.SaveUnit(unit))
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
            else
                MpMessageBox.ShowError("Błąd podczas zapisywania danych jednostki");
        }

        /// <summary>
        /// True means OK persists the unit; the in-memory add and edit-by-object paths switch it
        /// off.
        /// </summary>
        private bool _addToDatabase = true;

        public bool AddToDatabase
        {
            get
            {
                return _addToDatabase;
            }

            set
            {
                this._addToDatabase = value;
            }
        }

        /// <summary>
        /// Each read copies the controls into _unitTOAdd again and returns that same instance, or
        /// null on error.
        /// </summary>
        public UnitToAdd UnitToAdd
        {
            get
            { return getUnitToAdd(); }
        }

        /// <summary>
        /// Copies names and bank details from the parent institute into the basic page.
        /// </summary>
        private void baseCopyButton_Click(object sender, EventArgs e)
        {
            // Nothing to copy from: no cached institute and no valid parent ID.
            if (_insToAdd == null && _parentInstituteID <= 0)
                return;

            // Fetched once and cached in _insToAdd, so the contact copy button reuses it.
            if (_insToAdd == null)
                _insToAdd = InstituteManager.GetInstituteToEdit(_parentInstituteID);

            if (_insToAdd != null)
            {
                this.nameFullTextBox.Text = _insToAdd.NameFull;
                this.nameShortTextBox.Text = _insToAdd.NameShort;
                this.accountNumberTextBox.Text = _insToAdd.AccountNumber;
                this.accountNameTextBox.Text = _insToAdd.AccountName;
            }
        }

        private void contactCopyButton_Click(object sender, EventArgs e)
        {
            if (_insToAdd == null && _parentInstituteID <= 0)
                return;

            if (_insToAdd == null)
                _insToAdd = InstituteManager.GetInstituteToEdit(_parentInstituteID);

            if (_insToAdd != null)
            {
                this.phone2TextBox.Text = _insToAdd.Phone2;
                this.phoneTextBox.Text = _insToAdd.Phone1;
                this.emailTextBox.Text = _insToAdd.Email;
                this.faxTextBox.Text = _insToAdd.Fax;
                this.wwwTextBox.Text = _insToAdd.Www;

                // Setting Checked raises CheckedChanged, which enables or disables the
                // correspondence address editor to match.
                oneAddressCheckBox.Checked = _insToAdd.OneAddress;

                addressEdit.SetAddress(_insToAdd, true);

                addressForwEdit.SetAddress(_insToAdd, false);
            }
        }

        /// <summary>
        /// With "jak wyżej" checked, the correspondence address cannot be edited; setUnitToAdd
        /// still copies whatever it holds.
        /// </summary>
        private void oneAddressCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            addressForwEdit.Enabled = !oneAddressCheckBox.Checked;
        }

        /// <summary>
        /// Checks run in order and stop at the first failure. The name checks reject only null or
        /// empty text, so whitespace passes.
        /// </summary>
        private bool validate()
        {
            if (String.IsNullOrEmpty(this.nameFullTextBox.Text))
            {
                MpMessageBox.Show("Podaj pełną nazwę jednostki");
                return false;
            }

            if (String.IsNullOrEmpty(this.nameShortTextBox.Text))
            {
                MpMessageBox.Show("Podaj skróconą nazwę jednostki");
                return false;
            }

            // regonTextBox is hidden in the designer but is still checked here.
            if (!Validators_MP.Validators.IsCorrectRegonNumber(this.regonTextBox.Text, true))
            {
                MpMessageBox.Show("Niepoprawny numer REGON");
                return false;
            }

            if (!Validators_MP.Validators.IsCorrectAccountNumber(this.accountNumberTextBox.Text, true))
            {
                MpMessageBox.Show("Niepoprawny numer konta");
                return false;
            }

            // The address editors decide validity themselves; nothing is shown from here when they
            // fail.
            if (!addressEdit.IsValid)
                return false;

            if (!addressForwEdit.IsValid)
                return false;

            return true;
        }

        private void setUnitToAdd(UnitToAdd unit)
        {
            unit.NameFull = nameFullTextBox.Text;
            unit.NameShort = nameShortTextBox.Text;
            unit.BeginDate = beginDateTimePicker.Value;
            // An unchecked end-date picker means no end date, stored as null.
            unit.EndDate = endDateTimePicker.Checked ? (DateTime?)endDateTimePicker.Value : null;
            unit.AccountName = accountNameTextBox.Text;
            unit.AccountNumber = accountNumberTextBox.Text;
            unit.Regon = regonTextBox.Text;
            unit.Res_code = this.recCodeTextBox.Text;
            unit.UnitKind = this.unitKindsComboBox.SelectedItem == null ? null : (UnitKind)this.unitKindsComboBox.SelectedItem;
            // The institute ID always comes from the dialog's field, overriding whatever the unit
            // held.
            unit.InstituteID = _parentInstituteID;
            
            unit.Phone1 = phoneTextBox.Text;
            unit.Phone2 = phone2TextBox.Text;
            unit.Email = emailTextBox.Text;
            unit.Www = wwwTextBox.Text;
            unit.Fax = faxTextBox.Text;

            //address
            unit.OneAddress = oneAddressCheckBox.Checked;

            unit.Street = addressEdit.Street;
            unit.HouseNumber = addressEdit.HouseNumber;
            unit.FlatNumber = addressEdit.FlatNumber;

            unit.City = addressEdit.City;
            unit.TransCode = addressEdit.TransCode;
            unit.Commune = addressEdit.Commune;
            unit.County = addressEdit.County;
            unit.State = addressEdit.State;

            //address forw
            unit.StreetForw = addressForwEdit.Street;
            unit.HouseNumberForw = addressForwEdit.HouseNumber;
            unit.FlatNumberForw = addressForwEdit.FlatNumber;

            unit.CityForw = addressForwEdit.City;
            unit.TransCodeForw = addressForwEdit.TransCode;
            unit.CommuneForw = addressForwEdit.Commune;
            unit.CountyForw = addressForwEdit.County;
            unit.StateForw = addressForwEdit.State;
        }

        private UnitToAdd getUnitToAdd()
        {
            try
            {
                setUnitToAdd(_unitTOAdd);
                return _unitTOAdd;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewUnit.getUnitToAdd()");
                return null;
            }
        }

        /// <summary>
        /// The wait-cursor task raised here is reset in the finally block, so the cursor recovers
        /// even on an early return or a throw.
        /// </summary>
        private void loadUnit()
        {
            try
            {
                renneMex.Controls.Dialogs.WaitCursorsManager.RaiseAddTask();

                if (this._unitID <= 0)
                    return;

                if (_unitTOAdd == null)
                    _unitTOAdd = UnitsManager.GetUnitToAdd(_unitID);

                // This exception is caught by the calling ShowEditUnitDialog, which reports it and
                // returns Cancel.
                if (this._unitTOAdd == null)
                    throw new Exception("Błąd podczas pobierania danych jednostki ");

                _parentInstituteID = _unitTOAdd.InstituteID;

                nameFullTextBox.Text = _unitTOAdd.NameFull;
                nameShortTextBox.Text = _unitTOAdd.NameShort;
                accountNameTextBox.Text = _unitTOAdd.AccountName;
                accountNumberTextBox.Text = _unitTOAdd.AccountNumber;
                recCodeTextBox.Text = _unitTOAdd.Res_code;
                regonTextBox.Text = _unitTOAdd.Regon;

                // With no begin date, the picker keeps its default value.
                if (_unitTOAdd.BeginDate != null)
                    beginDateTimePicker.Value = (DateTime)_unitTOAdd.BeginDate;

                // Checked is set before Value so a missing end date leaves the picker unchecked.
                endDateTimePicker.Checked = _unitTOAdd.EndDate.HasValue;
                if (_unitTOAdd.EndDate != null)
                    endDateTimePicker.Value = (DateTime)_unitTOAdd.EndDate;

                phone2TextBox.Text = _unitTOAdd.Phone2;
                phoneTextBox.Text = _unitTOAdd.Phone1;
                faxTextBox.Text = _unitTOAdd.Fax;
                wwwTextBox.Text = _unitTOAdd.Www;
                emailTextBox.Text = _unitTOAdd.Email;
                regonTextBox.Text = _unitTOAdd.Regon;

                if (_unitTOAdd.UnitKind != null)
                {
                    // SelectedItem must be an element of the bound list, so the unit's kind is
                    // matched by ID; if no kind matches, or the unit has none, the third entry is
                    // selected.
                    List<UnitKind> _unitKinds = (List<UnitKind>)this.unitKindsComboBox.DataSource;
                    UnitKind _ik = (from ki in _unitKinds where ki.ID == _unitTOAdd.UnitKind.ID select ki).FirstOrDefault();
                    if (_ik != null)
                        this.unitKindsComboBox.SelectedItem = _ik;
                    else
                        this.unitKindsComboBox.SelectedIndex = 2;
                }
                else this.unitKindsComboBox.SelectedIndex = 2;

                //address
                oneAddressCheckBox.Checked = _unitTOAdd.OneAddress;
                addressEdit.SetAddress(_unitTOAdd, true);
                addressForwEdit.SetAddress(_unitTOAdd, false);
            }
            finally
            {
                renneMex.Controls.Dialogs.WaitCursorsManager.ResetTasks();
            }
        }

        #endregion Private methods

        /// <summary>
        /// Detaches every handler attached by the constructor and the designer, including this one,
        /// so it runs only once.
        /// </summary>
        private void NewUnit_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.FormClosing -= NewUnit_FormClosing;
            this.OnOKButtonClicked -= NewUnit_OnOKButtonClicked;
            this.oneAddressCheckBox.CheckedChanged -= oneAddressCheckBox_CheckedChanged;
            this.contactCopyButton.Click -= contactCopyButton_Click;
            this.baseCopyButton.Click -= baseCopyButton_Click;
        }
    }
}
