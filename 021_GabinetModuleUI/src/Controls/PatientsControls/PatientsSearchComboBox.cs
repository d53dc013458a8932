using System;
using System.Collections.Generic;
using System.Linq;
using ComponentFactory.Krypton.Toolkit;
using renneMex.Controls;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.UIObjects.Patients;
using SelteTix;

namespace GabinetModule.UI.Controls.PatientsControls
{
    public partial class PatientsSearchComboBox : KryptonComboBox, IDisposable
    {

        #region EVENTS

        public delegate void SelectedPatientChanged(PatientSearchResult patient);

        private SelectedPatientChanged selectedPatientChangedEvent;

        public event SelectedPatientChanged OnSelectedPatientChanged
        {
            add { this.selectedPatientChangedEvent += value; }
            remove { this.selectedPatientChangedEvent -= value; }
        }

        #endregion EVENTS

        #region PRIVATE VARIABLES

        /// <summary>
        /// Set while the control changes its own text or items, so TextChanged and
        /// SelectedValueChanged ignore those changes and do not recurse.
        /// </summary>
        public bool _isTextUpdating = false;

        private bool _showCleanButton = true;

        private List<PatientSearchResult> _data;

        private PatientSearchResult _selectedPatient;

        #endregion PRIVATE VARIABLES

        public PatientsSearchComboBox()
        {
            InitializeComponent();
            
            this.DisplayMember = "FirstLastName";
            this.TextChanged += new EventHandler(this.StringAutoCOmplete_TextChanged);
            this.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.SelectedValueChanged += new EventHandler(this.StringAutoCOmplete_SelectedValueChanged);
            this.StateActive.ComboBox.Border.Color1 = DefaultSettings.ActiveControlBorder;
            this.AlwaysActive = false;
            this.StateCommon.ComboBox.Border.Rounding = DefaultSettings.CommonRounding;
            
            //add button to the combobox
            this.buttonSpecAny1 = new ButtonSpecAny
            {
                Edge = PaletteRelativeEdgeAlign.Inherit,
                ExtraText = "",
                Image = null,
                Orientation = PaletteButtonOrientation.Inherit,
                Style = PaletteButtonStyle.ButtonSpec,
                Text = "",
                Type = PaletteButtonSpecStyle.Close
            };
            this.buttonSpecAny1.Click += new EventHandler(this.buttonSpecAny1_Click);
            this.ButtonSpecs.AddRange(new[] { this.buttonSpecAny1 });
            // Hidden until a patient is selected, see setCurrentState.
            this.buttonSpecAny1.Visible = false;
        }



        public void ChangeDisplayMember(string member)
        {
            this.DisplayMember = member;
        }

        protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
        {
            // Enter picks the only remaining match. That selection then goes through
            // SelectedValueChanged to setItem.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                if (this.Items.Count == 1)
                {
                    this.SelectedItem = this.Items[0];
                }
            }

            base.OnKeyDown(e);
        }

        #region PUBLIC METHIODS
        public void LoadData()
        {
            LoadData(GabinetDAO.DataManagers.PatientDataManagers.PatientsManager.SearchPatientsByText(string.Empty, true).OrderBy(p => p.FirstLastName).ToList());
        }
        /// <summary>
        /// Loads the full list, shows matches for the given patient's name, then selects that
        /// patient. A null patient gives an empty text and no selection.
        /// </summary>
        public void LoadData(PatientSearchResult selectedPatient)
        {
            Data = GabinetDAO.DataManagers.PatientDataManagers.PatientsManager.SearchPatientsByText(string.Empty, true).OrderBy(p => p.FirstLastName).ToList();
            loadItems(selectedPatient != null ? selectedPatient.FirstLastName : string.Empty);
            setItem(selectedPatient);
        }

        public void LoadData(List<PatientSearchResult> patients)
        {
            this.Data = patients;
            try
            {
                // The drop-down is closed before Items is replaced.
                this.DroppedDown = false;
                this._isTextUpdating = true;
                this.Items.Clear();

                // Fills at most the first 100 patients by name. Text and selection are reset and
                // no change event is raised.
                this.Items.AddRange((from p in patients.OrderBy(p => p.FirstLastName).Take(100) select p).ToArray());

                this.SelectedIndex = -1;
                this.Text = string.Empty;
                this.SelectionStart = this.Text.Length;
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in StringAutoComplete.updateAutoCompleteList");
            }
            finally
            {
                this._isTextUpdating = false;
            }
        }

        #endregion PUBLIC METHIODS

        #region PROPERTIES

        public PatientSearchResult SelectedPatient
        {
            get
            {
                return _selectedPatient;
            }
            set
            {
                // Ignored until some data has been loaded, so the stored choice never points
                // outside a loaded list.
                if (this._data == null)
                {
                    return;
                }
                _selectedPatient = value;
                setItem(value);
            }
        }

        public bool ShowClearButton
        {
            get
            {
                return _showCleanButton;
            }
            set
            {
                _showCleanButton = value;
                setCurrentState();
            }
        }
                
        /// <summary>
        /// -1 means no patient is selected. Any negative value clears the selection; otherwise the
        /// patient is fetched by ID.
        /// </summary>
        public int SelectedPatientID
        {
            get 
            {
                if (_selectedPatient != null)
                {
                    return this._selectedPatient.PatientID;
                }
                return -1;            
            }
            set 
            {
                SelectedPatient = value < 0 ? null : GabinetDAO.DataManagers.PatientDataManagers.PatientsManager.GetSearchPatientByID(value);
            }
        }

        /// <summary>
        /// Same as SelectedPatientID, but returns null instead of -1 when nothing is selected.
        /// </summary>
        public int? SelectedPatientIDX
        {
            get
            {
                if (_selectedPatient != null)
                {
                    return this._selectedPatient.PatientID;
                }
                return null;
            }
        }

        public bool IsRequired
        {
            get
            {
                // "Required" is not stored anywhere. It is read back from the border width, so
                // setting the border to RequiredBorderWidth by other means also reads as required.
                return StateCommon.ComboBox.Border.Width == renneMex.Controls.DefaultSettings.RequiredBorderWidth;
            }
            set
            {
                // Not required resets the border to a width of 1.
                StateCommon.ComboBox.Border.Width = value ? renneMex.Controls.DefaultSettings.RequiredBorderWidth : 1;
            }
        }

        public List<PatientSearchResult> Data
        {
            get
            {
                return _data;
            }
            set
            {
                _data = value;
            }
        }
        
        #endregion PROPERTIES

        #region PRIVATE METHODS

        #region EVENTS HANDLERS

        private void StringAutoCOmplete_TextChanged(object sender, EventArgs e)
        {
            if (this._isTextUpdating)
            {
                return;
            }
            updateAutoCompleteList();
        }
        /// <summary>
        /// Programmatic changes and cleared selections are ignored. Only a real pick from the list
        /// reaches setItem.
        /// </summary>
        private void StringAutoCOmplete_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this._isTextUpdating)
            {
                return;
            }
            if (this.SelectedItem == null)
            {
                return;
            }
            this.setItem((PatientSearchResult)this.SelectedItem);
        }
      

        private void buttonSpecAny1_Click(object sender, EventArgs e)
        {
          // Clears the choice, which notifies listeners with null. The list is then refilled with
          // matches for empty text.
          SelectedPatient = null;
          loadItems(string.Empty);
        }

        #endregion EVENTS HANDLERS

        /// <summary>
        /// Adds matches without clearing Items first, and skips any that are already listed. After
        /// 101 new items, one more entry with PatientID -1 is added and the loop stops.
        /// </summary>
        public void loadItems(string text)
        {
            try
            {
                this._isTextUpdating = true;
      
                if (_data == null)
                {
                    return;
                }
                int cnt = 0;
                foreach (PatientSearchResult patient in this.GetData(text))
                {
                    if (!Items.Contains(patient))
                    {
                        this.Items.Add(patient);
                        cnt++;

                    }
                    if (cnt > 100)
                    {
                        this.Items.Add(new PatientSearchResult() { PatientID = -1 });
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in StringAutoComplete.loadItems");
            }
            finally
            {
                this._isTextUpdating = false;
            }
        }

        /// <summary>
        /// Runs with the guard set, so changing Text, SelectedIndex or Items here does not re-enter
        /// the handlers. Listeners are told on every call, including with null when the choice is
        /// cleared.
        /// </summary>
        private void setItem(PatientSearchResult selectedItem)
        {
            try
            {
                this._isTextUpdating = true;
                this.DroppedDown = false;
                if (selectedItem != null)
                {
                    // The shown text and _selectedPatient come from the entry held in _data, not
                    // from the instance passed in. This needs _data to be loaded.
                    selectedItem = checkPatient(selectedItem);
                    this.Text = selectedItem.FirstLastName;
                    this.SelectionStart = selectedItem.FirstLastName.Length;
                    _selectedPatient = selectedItem;
                }
                else
                {
                    this.Text = string.Empty;
                    this.SelectedIndex = -1;
                    _selectedPatient = null;
                }

                // The list is rebuilt from the final text. For a selection this is the patient's
                // name, so the drop-down holds that patient's matches.
                loadItems(this.Text);

                if (this.selectedPatientChangedEvent != null)
                {
                    this.selectedPatientChangedEvent(selectedItem);
                }
                // Comes after SelectedIndex has been changed, because the clear button's
                // visibility depends on it.
                setCurrentState();
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in StringAutoComplete.setItem");
            }
            finally
            {
                this._isTextUpdating = false;
            }
        }

        /// <summary>
        /// If the patient is not in _data, it is fetched and appended, so _data can grow past what
        /// was loaded. The lookup then runs again, so the returned object is always the one stored
        /// in _data.
        /// </summary>
        private PatientSearchResult checkPatient(PatientSearchResult selectedItem)
        {
            var patient = _data.Where(pat => pat.PatientID == selectedItem.PatientID);
            if (patient.Count() == 0)
            {
                _data.Add(PatientsManager.GetSearchPatientByID(selectedItem.PatientID));
            }
            return _data.Where(pat => pat.PatientID == selectedItem.PatientID).First();
        }

        private void updateAutoCompleteList()
        {
            try
            {
                this._isTextUpdating = true;
        
                // Clearing Items also clears the editable text, so the typed text is saved and put
                // back, together with the caret at its end.
                string t = this.Text;
                List<PatientSearchResult> availableItems = this.GetData(t);
                this.Items.Clear();
                this.Text = t;
                this.SelectionStart = t.Length;
                if (availableItems.Count == 0)
                {
                    this.DroppedDown = false;
                }
                else
                {
                    int itemsCount = 0;
                    foreach (PatientSearchResult matchingItem in availableItems)
                    {
                        this.Items.Add(matchingItem);
                        itemsCount++;
                        // The check comes after the add, so at most 101 matches are listed. For
                        // example, with 250 matches the loop stops after item 101.
                        if (itemsCount > 100)
                        {
                            break;
                        }
                    }
                    this.DroppedDown = true;
                }
                // Typing only filters the list. No item is selected until the user picks one or
                // presses Enter.
                this.SelectedIndex = -1;
                this.Text = t;
                this.SelectionStart = t.Length;
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in StringAutoComplete.updateAutoCompleteList");
            }
            finally
            {
                this._isTextUpdating = false;
            }
        }


        /// <summary>
        /// Without loaded data there is nothing to match, so an empty list is returned.
        /// </summary>
        private List<PatientSearchResult> GetData(string searchedText)
        {
            if (_data == null)
            {
                return new List<PatientSearchResult>();
            }
           
            return PatientsManager.SearchPatientsByText(searchedText, _data);
        }

        private void setCurrentState()
        {
            // The clear button shows only when an item is selected and the button is enabled.
            this.buttonSpecAny1.Visible = (this.SelectedIndex > -1 && this._showCleanButton);
        }

        #endregion PRIVATE METHODS

        #region IDisposable

        void IDisposable.Dispose()
        {
            dispose(true);
        }

        protected bool disposed = false;

        private void dispose(bool disposing)
        {
            try
            {
                // Runs only once. Later calls do nothing but set the flag again.
                if (!this.disposed)
                {
                    this.TextChanged -= new EventHandler(this.StringAutoCOmplete_TextChanged);
                    this.SelectedValueChanged -= new EventHandler(this.StringAutoCOmplete_SelectedValueChanged);

                    if (disposing && (components != null))
                    {
                        components.Dispose();
                    }

                    // Drops every listener, so subscribers are not kept alive by this control.
                    selectedPatientChangedEvent = null;

                    base.Dispose(disposing);

                    GC.SuppressFinalize(this);
                }
                this.disposed = true;
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in StringAutoComplete.Dispose()");

            }
        }
        #endregion IDisposable
    }
}
