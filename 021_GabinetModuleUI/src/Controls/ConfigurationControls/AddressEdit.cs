/*
 * Edits a postal address in a WinForms user control, either the primary fields or the
 * Forw-suffixed secondary fields of a BaseAddressStructure. SetAddress or InitializeNullStructure
 * fill the controls while _isInitialized is false, ReadAddresses copies them back, and the
 * properties expose each field. Selecting Poland shows the masked postal-code box and enables the
 * state, county and commune pickers. A six-character code is looked up through TransCodesManager,
 * and the result in _trResult seeds hints and selections down the state, county, commune and city
 * chain. Edits set _isDataChanged and, for patient addresses, raise a global event.
 */
using System;
using System.Linq;
using System.Text;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.UIObjects;
using GabinetModule.Events;

namespace GabinetModule.UI.Controls.ConfigurationControls
{
    public partial class AddressEdit : UIControlBase
    {
        /// <summary>
        /// Guard flag: while false, the state, county and postal-code handlers return at once, so
        /// code that fills the controls does not start lookups or re-filter the cascading pickers.
        /// Loading code clears it first and sets it last.
        /// </summary>
        bool _isInitialized = false;
        public delegate void IsSelectedPolandChanged(Boolean isPoland);
        /// <summary>
        /// Raised from countries_SelectedIndexChanged with the new Poland flag, after the panels
        /// and postal boxes have been switched.
        /// </summary>
        public event IsSelectedPolandChanged OnSelectedIsPolandChanged;
        public delegate void DataChanged(bool changed);
        public event DataChanged OnDataChanged;
        bool _isDataChanged = false;
        /// <summary>
        /// Last postal-code lookup result; null when the code is not six characters long or no
        /// lookup has run. SetAddress passes its lists as hints to the pickers, and
        /// setResultFromTranscodes reads it without a null check.
        /// </summary>
        TransCodeResult _trResult = null;
        /// <summary>
        /// When true, raiseDataChanged also raises the global current-patient-data-changed event.
        /// </summary>
        bool _isPatientAddress = false;

        public AddressEdit()
        {
            InitializeComponent();
            // Overrides the designer values: the masked box gets MaxLength 10.
            postalCodeTextBox.MaxLength = 10;
            // The designer sets DropDownList; switching to DropDown lets the user type a city that
            // is not in the list filled from postal-code lookups.
            cityTextBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
        }

        public void SetBackColor(System.Drawing.Color color)
        {
            flowLayoutPanel1.BackColor = color;
            // Chained assignment gives all eight field panels the same colour as the flow panel
            // behind them.
            kryptonPanel9.StateCommon.Color1 = kryptonPanel1.StateCommon.Color1 = kryptonPanel2.StateCommon.Color1 = kryptonPanel3.StateCommon.Color1 = kryptonPanel4.StateCommon.Color1 = kryptonPanel5.StateCommon.Color1 = kryptonPanel6.StateCommon.Color1 = kryptonPanel7.StateCommon.Color1 = color;
        }

        /// <summary>
        /// Metoda ustawia dane na puste
        /// </summary>
        internal void SetNullAddress()
        {
            // Clearing the flag first is required, because InitializeNullStructure returns at once
            // when _isInitialized is already true.
            _isInitialized = false;
            InitializeNullStructure();
            _isDataChanged = false;
            _isInitialized = true;
        }

        /// <summary>
        /// Metoda przepisuje dane z kontrolki do struktury
        /// </summary>
        /// <param name="structure"></param>
        /// <param name="firstAddress">true - pierwszy adres - domyslny\false - drugi adres</param>
        internal void ReadAddresses(BaseAddressStructure structure, Boolean firstAddress)
        {
            // true writes the primary fields and false writes the Forw fields. TransCode comes
            // from whichever postal box is currently visible, so the result depends on the
            // selected country.
            if (firstAddress)
            {
                structure.Street = this.Street;
                structure.HouseNumber = this.HouseNumber;
                structure.FlatNumber = this.FlatNumber;
                structure.State = this.State;
                structure.Commune = this.Commune;
                structure.Country = this.Country;
                structure.County = this.County;
                structure.City = this.City;
                structure.TransCode = this.TransCode;
            }
            else
            {
                structure.StreetForw = this.Street;
                structure.HouseNumberForw = this.HouseNumber;
                structure.FlatNumberForw = this.FlatNumber;
                structure.StateForw = this.State;
                structure.CommuneForw = this.Commune;
                structure.CountryForw = this.Country;
                structure.CountyForw = this.County;
                structure.CityForw = this.City;
                structure.TransCodeForw = this.TransCode;
            }
        }

        /// <summary>
        /// Metoda ustawia kontrolke na puste adresy
        /// </summary>
        internal void InitializeNullStructure()
        {
            // Already-initialized controls are left untouched, so callers that need a forced reset
            // go through SetNullAddress.
            if (_isInitialized)
                return;
            _isInitialized = false;
            // Resets the country to the value from CountriesManager.GetPoland; the countries
            // SelectedIndexChanged handler then switches the postal boxes and pickers.
            countries.BindData(CountriesManager.GetPoland());
            streetBox.Text = "";
            flatTextBox.Text = "";
            houseTextBox.Text = "";
            _trResult = null;

            transCode2TextBox.Text = "";
            postalCodeTextBox.Text = "";
            cityTextBox.Text = "";

            // Order matters: counties are bound with the state selected a line earlier and
            // communes with both, so each picker's filter sees the one before it.
            states1.BindData(null, null);
            counties1.BindData(null, null, states1.SelectedState);
            communes1.BindData(states1.SelectedState, counties1.SelectedCounty, null, null);
            _isDataChanged = false;
            _isInitialized = true;
        }

        /// <summary>
        /// Metoda ustawia kontrolke na podany adres
        /// </summary>
        /// <param name="staff"></param>
        /// <param name="firstAddress">true - pierwszy adres - domyslny\false - drugi adres</param>
        internal void SetAddress(BaseAddressStructure staff, Boolean firstAddress)
        {
            _isInitialized = false;

            // OneAddress forces the primary fields even when the second address is requested, so
            // both slots show the same data.
            if (firstAddress || staff.OneAddress)
            {
                    countries.BindData(staff.Country);
                    streetBox.Text = staff.Street;
                    flatTextBox.Text = staff.FlatNumber;
                    houseTextBox.Text = staff.HouseNumber;
                    // Poland stores the code in the masked box and other countries in the
                    // free-text box; the country is bound first so IsSelectedPoland is current
                    // here.
                    if (countries.IsSelectedPoland)
                    {
                        postalCodeTextBox.Text = staff.TransCode;
                        // A full code such as "12-345" is six characters and triggers the lookup;
                        // anything shorter leaves _trResult null, so the pickers below get no
                        // hints.
                        if (postalCodeTextBox.Text.Length == 6)
                        {
                            _trResult = TransCodesManager.GetAddressesByCode(postalCodeTextBox.Text);
                        }
                        else
                        {
                            _trResult = null;
                        }
                    }
                    else
                        transCode2TextBox.Text = staff.TransCode;
                    cityTextBox.Text = staff.City;
                    // Each picker receives the stored selection plus the lookup lists as hints, or
                    // null when there is no lookup result or that list is null.
                    states1.BindData(staff.State, (_trResult == null || _trResult.States == null) ? null : _trResult.States);
                    counties1.BindData(staff.County, (_trResult == null || _trResult.Counties == null) ? null : _trResult.Counties, states1.SelectedState);
                    communes1.BindData(states1.SelectedState, counties1.SelectedCounty, (_trResult == null || _trResult.Commons == null) ? null : _trResult.Commons, staff.Commune);
            }
            else
            {
                    countries.BindData(staff.CountryForw);
                    streetBox.Text = staff.StreetForw;
                    flatTextBox.Text = staff.FlatNumberForw;
                    houseTextBox.Text = staff.HouseNumberForw;
                    if (countries.IsSelectedPoland)
                    {
                        postalCodeTextBox.Text = staff.TransCodeForw;
                        if (postalCodeTextBox.Text.Length == 6)
                        {
                            _trResult = TransCodesManager.GetAddressesByCode(postalCodeTextBox.Text);
                        }
                        else
                        {
                            _trResult = null;
                        }
                    }
                    else
                        transCode2TextBox.Text = staff.TransCodeForw;
                    cityTextBox.Text = staff.CityForw;
                    states1.BindData(staff.StateForw, (_trResult == null || _trResult.States == null) ? null : _trResult.States);
                    counties1.BindData(staff.CountyForw, (_trResult == null || _trResult.Counties == null) ? null : _trResult.Counties, states1.SelectedState);
                    communes1.BindData(states1.SelectedState, counties1.SelectedCounty, (_trResult == null || _trResult.Commons == null) ? null : _trResult.Commons, staff.CommuneForw);
                
            }
            // Handlers that do not check _isInitialized may have set the changed flag while
            // loading; resetting it here makes a freshly loaded address count as unchanged.
            _isDataChanged = false;
            _isInitialized = true;
        }

        /// <summary>
        /// Pobiera - ustawia ulice
        /// </summary>
        /// <returns></returns>
        public String Street
        {
            set
            {
                streetBox.Text = value;
            }
            get
            {
                return streetBox.Text;
            }
        }

        /// <summary>
        /// Pobiera - ustawia nr domu
        /// </summary>
        /// <returns></returns>
        public String HouseNumber
        {
            get
            {
                return houseTextBox.Text;
            }
            set
            {
                houseTextBox.Text = value;
            }
        }

        /// <summary>
        /// Pobiera - ustawia nr mieszkania
        /// </summary>
        /// <returns></returns>
        public String FlatNumber
        {
            get
            {
                return flatTextBox.Text;
            }
            set
            {
                flatTextBox.Text = value;
            }
        }

        /// <summary>
        /// Pobiera - ustawia kod pocztowy (zależnie od ustawionego kraju)
        /// </summary>
        /// <returns></returns>
        public String TransCode
        {
            set
            {
                // Saves the flag and clears it so that writing the masked box does not start a
                // postal-code lookup. It is restored only if it was true before, so an assignment
                // during loading leaves it false.
                var last = _isInitialized;
                _isInitialized = false;
                // Control.Visible reads false while any parent is hidden, so the box is chosen by
                // what is shown; FormattedAddress chooses by IsSelectedPoland instead.
                if (postalCodeTextBox.Visible)
                    postalCodeTextBox.Text = value;
                else
                    transCode2TextBox.Text = value;
                if (last)
                    _isInitialized = true;
            }
            get
            {
                return (postalCodeTextBox.Visible) ? postalCodeTextBox.Text : transCode2TextBox.Text;
            }
        }

        /// <summary>
        /// Pobiera - ustawia miejscowość
        /// </summary>
        /// <returns></returns>
        public String City
        {
            set
            {
                cityTextBox.Text = value;
            }
            get
            {
                return cityTextBox.Text;
            }
        }

        /// <summary>
        /// Pobiera - ustawia gminę
        /// </summary>
        /// <returns></returns>
        public Commons Commune
        {
            set
            {
                communes1.SelectedCommon = value;
            }
            get
            {
                return communes1.SelectedCommon;
            }
        }

        /// <summary>
        /// Pobiera - ustawia województwo
        /// </summary>
        /// <returns></returns>
        public States State
        {
            set
            {
                states1.SelectedState = value;
            }
            get
            {
                return states1.SelectedState;
            }
        }

        /// <summary>
        /// Pobiera - ustawia kraj
        /// </summary>
        /// <returns></returns>
        public Country Country
        {
            set
            {
                countries.SelectedCountry = value;
            }
            get
            {
                return countries.SelectedCountry;
            }
        }

        /// <summary>
        /// Pobiera - ustawia powiat
        /// </summary>
        /// <returns></returns>
        public County County
        {
            set
            {
                counties1.SelectedCounty = value;
            }
            get
            {
                return counties1.SelectedCounty;
            }
        }

        /// <summary>
        /// Pobiera informację, czy kraj jest polską
        /// </summary>
        public Boolean IsSelectedPoland
        {
            get
            {
                return countries.IsSelectedPoland;
            }
        }

        /// <summary>
        /// Pobiera informację, czy jest to adres pacjenta
        /// </summary>
        public Boolean IsPatientAddress
        {
            get
            {
                return _isPatientAddress;
            }
            set
            {
                _isPatientAddress = value;
            }
        }

        public bool IsCountryVisible
        {
            get
            {
                return this.kryptonPanel9.Visible;
            }
            set
            {
                this.kryptonPanel9.Visible = value;
            }
        }

        /// <summary>
        /// Pobiera informację, czy wszystkie dane są wymagane i prawide
        /// </summary>
        public Boolean IsValid
        {
            get { return true; }
        }

        /// <summary>
        /// Zwraca adres sformatowany na stronę, mieszkanie, miejscowość, kod pocztowy 
        /// </summary>
        public String FormattedAddress
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                if (!string.IsNullOrEmpty(streetBox.Text))
                {
                    sb.Append(string.Format("{0} {1} ", streetBox.Text, houseTextBox.Text));
                    if (!string.IsNullOrEmpty(flatTextBox.Text))
                        sb.Append(string.Format("/ {0} ", flatTextBox.Text));
                }
                // Poland reads the masked box and other countries the free-text box, and null
                // becomes "" so the Replace below cannot fail.
                string code = (countries.IsSelectedPoland ? postalCodeTextBox.Text : transCode2TextBox.Text) ?? "";
                // An empty mask still holds the dash and padding, so dashes are removed and
                // whitespace is trimmed before testing. For example "  -" becomes "" and is
                // skipped, while street "Polna", house "5", flat "2", code "12-345" and a city
                // give "Polna 5 / 2 12-345 " followed by the city. Without a street, house and
                // flat are left out.
                if ((!string.IsNullOrEmpty(code.Replace("-", "").Trim())) || (!string.IsNullOrEmpty(cityTextBox.Text)))
                {
                    if (!string.IsNullOrEmpty(code.Replace("-", "").Trim()))
                        sb.Append(string.Format("{0} ", code));
                    if (!string.IsNullOrEmpty(cityTextBox.Text))
                        sb.Append(string.Format("{0}", cityTextBox.Text));
                }
                return sb.ToString();
            }
        }

        /// <summary>
        /// Pobiera - ustawia informację o zmianie danych
        /// </summary>
        public Boolean IsDataChanged
        {
            get
            {
                return _isDataChanged;
            }
            set
            {
                _isDataChanged = value;
            }
        }

        /// <summary>
        /// Zdarzenie - jeżeli zmieni się kraj w liście
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void countries_SelectedIndexChanged(object sender, EventArgs e)
        {
            raiseDataChanged();

            DateTime start = DateTime.Now;
            // Only Polish addresses use the state, county and commune pickers; for other countries
            // those panels are disabled.
            this.kryptonPanel4.Enabled = this.kryptonPanel5.Enabled = this.kryptonPanel6.Enabled = countries.IsSelectedPoland;
            this.postalCodeTextBox.Visible = countries.IsSelectedPoland;
            this.transCode2TextBox.Visible = !countries.IsSelectedPoland;
            if (OnSelectedIsPolandChanged != null)
                OnSelectedIsPolandChanged(countries.IsSelectedPoland);
            DateTime end = DateTime.Now;
            // Elapsed time in milliseconds is built from the Seconds and Milliseconds parts, e.g.
            // 1.25 s gives 1*1000+250 = 1250.
            Console.WriteLine("countries_SelectedIndexChanged:" + (((end.Subtract(start).Seconds * 1000) + end.Subtract(start).Milliseconds)).ToString());
        }

        private void Box_TextChanged(object sender, EventArgs e)
        {
            var box = sender as renneMex.Controls.Controls.DefaultTextBox;
            if (box != null)
            {
                var pos = box.SelectionStart;
                // Title-cases each word with the current culture, e.g. "polna" becomes "Polna".
                // Words typed entirely in upper case are kept as they are. Assigning Text runs
                // this handler again, and that pass produces the same string.
                box.Text = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(box.Text);
                // Assigning Text moves the caret, so the saved position is put back to let typing
                // continue where it was.
                box.SelectionStart = pos;
            }
            raiseDataChanged();
        }

        /// <summary>
        /// Wired to the states picker's SelectedIndexChanged. A new state narrows the county list
        /// through setState.
        /// </summary>
        private void Combo_SelectedValueChanged(object sender, EventArgs e)
        {
            if (!_isInitialized)
                return;
            raiseDataChanged();
            setState();
        }

        private void setState()
        {
            raiseDataChanged();
            // Counties are filtered by the selected state; a null state is passed through as the
            // filter.
            counties1.StateFilter = states1.SelectedState;
        }

        private void setCounties()
        {
            raiseDataChanged();
            // Communes are filtered by both the selected state and the selected county.
            communes1.SetFilter(states1.SelectedState, counties1.SelectedCounty);
        }

        /// <summary>
        /// A new county narrows the commune list; ignored while the controls are being filled.
        /// </summary>
        private void counties_SelectedValueChanged(object sender, EventArgs e)
        {
            if (!_isInitialized)
                return;
            raiseDataChanged();
            setCounties();
        }

        private void buttonSpecAny2_Click(object sender, EventArgs e)
        {
            counties1.SelectedCounty = null;
        }

        /// <summary>
        /// Zdarzenie - jeżeli zmieni się kod pocztowy
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void postalCodeTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_isInitialized)
                {
                    raiseDataChanged();
                    // The lookup needs the full "00-000" code, six characters. Partial codes clear
                    // the previous result so stale hints are not reused.
                    if (postalCodeTextBox.Text.Length != 6)
                    {
                        _trResult = null;
                        return;
                    }
                    _trResult = TransCodesManager.GetAddressesByCode(postalCodeTextBox.Text);
                    if (_trResult != null)
                    {
                        // A null lookup result leaves the current selections and city untouched.
                        setResultFromTranscodes();
                    }
                }
            }
            catch (Exception ex)
            {
                // Lookup or picker errors are logged and swallowed, so typing a code never throws
                // out of the event.
                SelteTix.SelteTix.LogError(ex, "Exception in AddressEdit.postalCodeTextBox_TextChanged()");
            }
        }

        /// <summary>
        /// Metoda ustawia dane zwrócone z tablicy kodów pocztowych
        /// </summary>
        private void setResultFromTranscodes()
        {
            // Suspends the guard so that the selections below do not re-enter the cascading
            // handlers, and restores it only if it was set on entry.
            bool isInitalized = false;
            if (_isInitialized)
            {
                _isInitialized = false;
                isInitalized = true;
            }
            states1.SetHints(_trResult.States);

            // The lookup's last state is applied only when the user has not chosen a state, so an
            // existing choice is kept.
            if (states1.SelectedState == null && _trResult.LastState != null)
                states1.SelectedState = _trResult.LastState;

            // Runs before the county hints so the county list is already filtered by the state
            // just chosen; setCounties does the same for communes. Both also mark the data
            // changed.
            setState();

            counties1.SetHints(_trResult.Counties);
            if (counties1.SelectedCounty == null && _trResult.LastCounty != null)
                counties1.SelectedCounty = _trResult.LastCounty;
            setCounties();

            communes1.SetHints(_trResult.Commons);
            if (communes1.SelectedCommon == null && _trResult.LastCommon != null)
                communes1.SelectedCommon = _trResult.LastCommon;

            cityTextBox.DataSource = _trResult.Cities;

            // One matching city is filled in directly; with several cities the lookup's LastCity
            // is used, or an empty string when it is null, e.g. two cities with no LastCity give
            // "".
            cityTextBox.Text = (_trResult.Cities.Count == 1) ? _trResult.Cities[0] : (_trResult.LastCity == null) ? "" : _trResult.LastCity;
            if (isInitalized)
            {
                _isInitialized = true;
            }
        }

        private void communes1_SelectedValueChanged(object sender, EventArgs e)
        {
            raiseDataChanged();
        }

        /// <summary>
        /// Metoda raisuje zmianę informacji
        /// </summary>
        private void raiseDataChanged()
        {
            // Every edit marks the control changed; the global event is raised only for patient
            // addresses.
            if (_isPatientAddress)
                GlobalEvents.RaiseCurrentPatientDataChanged();
             _isDataChanged = true;
        }
    }
}
