/*
 * A one-row patient search bar: a text box, a choice between searching by patient or by file
 * number, and an active-only filter. The search button, Enter, toggling the filter, clearing the
 * text and a global default-search event each call searchPatients, which raises a global event
 * carrying the current text and options. SetSearching fills the controls from outside, and a flag
 * suppresses the searches their change events would otherwise start.
 */
using System;
using GabinetDAO.events;
using System.Windows.Forms;
using renneMex.Controls.Controls;
using GabinetDAO.UIObjects;
using GabinetModule.Events.Delegates;
using ComponentFactory.Krypton.Toolkit;
using PluginBase;

namespace GabinetModule.UI.Controls.PatientsControls
{
    public partial class SearchSimpleControl : UIControlBase
    {
        /// <summary>
        /// Static, so one lock is shared by every instance of this control.
        /// </summary>
        public static object _syncObject = new object();
        /// <summary>
        /// True only while SetSearching writes the controls; the handlers and searchPatients return
        /// early while it is set.
        /// </summary>
        private bool _isSettingData = false;

        public SearchSimpleControl()
        {
            InitializeComponent();
            EventDispatcher.OnSearchPatientsFocus += new EventDispatcher.EventOccurs(GlobalEvents_OnSearchPatientsFocus);
            GabinetModule.Events.GlobalEvents.OnSearchDefaultSearchPatients += new Events.Delegates.Delegates.SearchDefaultPatient(GlobalEvents_OnSearchDefaultSearchPatients);
        }

        void GlobalEvents_OnSearchDefaultSearchPatients()
        {
            searchPatients();
        }

        void GlobalEvents_OnSearchPatientsFocus()
        {
            searchTextBox.Focus();
        }

        public void SetSearching(string text, bool searchInName, bool onlyActive)
        {
            lock (_syncObject)
            {
                _isSettingData = true;

                searchTextBox.Text = text;
                // Both radio buttons are set explicitly, so exactly one is checked whichever value
                // is passed.
                patientRadioButton.Checked = searchInName;
                idRadioButton.Checked = !searchInName;
                // This raises CheckedChanged, but that handler returns early because the flag is
                // still true.
                onlyActiveCheckBox.Checked = onlyActive;

                _isSettingData = false;
            }
        }
        
        public delegate void SizeControlChanged(int value);
        public event SizeControlChanged OnMPSizeChanged;

        public event Delegates.SearchControlChangedHandler SearchControlChanged;

        public event SearchStartClickedHandler SearchStartClicked;

        private void kryptonButton1_Click(object sender, EventArgs e)
        {
            searchPatients();
        }

        private void this_SizeChanged(object sender, EventArgs e)
        {
            if (OnMPSizeChanged != null)
                OnMPSizeChanged(this.Height);
        }

        private void searchTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (_isSettingData)
                return;

            if (e.KeyCode == Keys.Enter)
            {
                searchPatients();
            }
        }

        public bool OnlyActive
        {
            get
            {
                return onlyActiveCheckBox.Checked;
            }
        }

        #region Txt events

        private void searchTextBox_TextChanged(object sender, EventArgs e)
        {
            buttonSpecAny1.Visible = searchTextBox.Text.Length > 0;
        }

        #endregion
        #region logika

        private void onlyActiveCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (_isSettingData)
                return;

            searchPatients();
        }

        private void searchPatients()
        {
            if (_isSettingData)
                return;
            else
            {
                // The second argument is true for a patient search and false for a file-number
                // search.
                GabinetModule.Events.GlobalEvents.RaiseSearchPatientClickedInSearchControl(searchTextBox.Text, patientRadioButton.Checked, onlyActiveCheckBox.Checked);
            }
        }
        #endregion

        private void buttonSpecAny1_Click(object sender, EventArgs e)
        {
            MouseEventArgs mei = e as MouseEventArgs;
            // A click reported at (-1, -1) is ignored, so the text is not cleared and no search
            // runs.
            if (mei != null && mei.X == -1 && mei.Y == -1)
                return;

            // This raises TextChanged, which hides the clear button again before the search with
            // empty text runs.
            searchTextBox.Text = string.Empty;
            searchPatients();
        }
    }
}
