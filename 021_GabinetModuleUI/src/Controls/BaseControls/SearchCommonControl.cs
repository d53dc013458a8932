/*
 * Wraps a single editable combo box whose items come from the overridable GetData, so subclasses
 * supply the search and the display and value member names while the base returns an empty list.
 * Typing reloads the items filtered by the typed text and opens the list, and opening the list
 * reloads the full list with an empty search. Two flags, hasTextUpdateEventEnabled and
 * hasDroppedDownEventEnabled, stop the handlers from re-entering when they change the text, items
 * or selection themselves. InitializeControl sets visibility and the required state from the
 * ControlDescription found for ControlCode, taking CommonGabinetSettings.UseNfz into account. On
 * validation, text that matches no item is cleared unless AllowEmptyText is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using renneMex.Controls;
using renneMex.Controls.Controls;
using AlneLin;
using GabinetDAO.Common;
using GabinetModule.UI.Dialogs.PatientDialogs;
using ComponentFactory.Krypton.Toolkit;

namespace GabinetModule.UI.Controls.BaseControls
{
    /// <summary>
    /// Base class of common search controls: PESEL, patient name, doctor, patient surname.
    /// </summary>
    public class SearchCommonControl<T> : UIControlBase, IControlDescription
    {
        private bool _allowEmptyText;

        #region IDispose implementation
        protected bool disposed = false;

        /// <summary>
        /// Zwolnienie zasobów.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The guard makes a second call skip the body, so events are unhooked and the children
            // disposed only once.
            if (!disposed)
            {
                // Handlers are detached before the combo box and button are disposed, so no
                // handler of this control runs on them afterwards.
                this.PatientsComboBox.Validating -= new CancelEventHandler(this.PatientsComboBox_Validating);
                this.PatientsComboBox.KeyDown -= new KeyEventHandler(PatientsComboBox_KeyDown);
                this.PatientsComboBox.DropDown -= new EventHandler(PatientsComboBox_DropDown);
                this.PatientsComboBox.TextChanged -= new EventHandler(PatientsComboBox_TextUpdate);
                this.AdvancedSearchButton.Click -= new EventHandler(this.AdvancedSearchButton_Click);
                this.AdvancedSearchButton.Dispose();
                this.PatientsComboBox.Dispose();

                if (disposing && (this.components != null))
                {
                    // free managed resources
                    this.components.Dispose();
                }

                // Zwolnij zasoby zdefiniowane we wszystkich zagnieżdżonych kontrolkach WinFrom
                NativeMethods.CloseMyHandle(this.Handle);

                // free native resources
                base.Dispose(disposing);
                GC.SuppressFinalize(this);
            }
            disposed = true;
        }
        #endregion

        #region Conctrol description

        /// <summary>
        /// Kod kontrolki
        /// </summary>
        private string _controlCode;
        public string ControlCode
        {
            get { return _controlCode; }
            set { _controlCode = value; }
        }

        private bool _isInitialized;
        /// <summary>
        /// Inicjalizuje kontrolkę
        /// </summary>
        public void InitializeControl()
        {
            // The control is marked initialized only when a description is found, so a call made
            // before ControlCode is set can be repeated later.
            if (_isInitialized)
                return;

            if (string.IsNullOrEmpty(this.ControlCode))
                return;

            ControlDescription cDescription = ControlDescriptionsManager.GetControlDescription(this.ControlCode);

            if (cDescription == null)
                return;

            // Example: with UseNfz true, VisibleIfNfz makes the control visible and RequiredIfNfz
            // makes it required. With UseNfz false, only AlwaysVisible and RequiredAlways count.
            if (CommonGabinetSettings.UseNfz)
            {
                this.Visible = (cDescription.VisibleMode == ControlDescription.VisibilityMode.AlwaysVisible ||
                                cDescription.VisibleMode == ControlDescription.VisibilityMode.VisibleIfNfz);

                this.IsRequired = (cDescription.RequiredMode == ControlDescription.RequireValueMode.RequiredIfNfz ||
                                   cDescription.RequiredMode == ControlDescription.RequireValueMode.RequiredAlways);
            }
            else
            {
                this.Visible = (cDescription.VisibleMode == ControlDescription.VisibilityMode.AlwaysVisible);

                this.IsRequired = (cDescription.RequiredMode == ControlDescription.RequireValueMode.RequiredAlways);
            }

            _isInitialized = true;
        }

        #endregion

        #region Designer

        private System.ComponentModel.IContainer components;
        protected DefaultComboBox PatientsComboBox;
        private ButtonSpecAny AdvancedSearchButton;
        /// <summary>
        /// While false, the TextChanged handler only records comboText and does not reload or
        /// filter the items.
        /// </summary>
        public bool hasTextUpdateEventEnabled = true;
        /// <summary>
        /// While false, opening the list does not reload it. The text handler clears it while it
        /// sets DroppedDown itself.
        /// </summary>
        private bool hasDroppedDownEventEnabled = true;
        private BindingSource customBindingSource = new BindingSource();

        private void InitializeComponent()
        {
            this.PatientsComboBox = new DefaultComboBox();
            this.AdvancedSearchButton = new ButtonSpecAny();
            ((ISupportInitialize)(this.PatientsComboBox)).BeginInit();
            this.SuspendLayout();
            // 
            // PatientsComboBox
            // 
            this.PatientsComboBox.AllowButtonSpecToolTips = true;
            this.PatientsComboBox.AllowNull = true;
            this.PatientsComboBox.AllowTextEditing = true;
            this.PatientsComboBox.AlwaysActive = false;
            this.PatientsComboBox.ButtonSpecs.AddRange(new ButtonSpecAny[] {
                this.AdvancedSearchButton});
            this.PatientsComboBox.ControlCode = null;
            this.PatientsComboBox.Dock = DockStyle.Fill;
            this.PatientsComboBox.DropDownWidth = 158;
            this.PatientsComboBox.ImeMode = ImeMode.On;
            this.PatientsComboBox.IsRequired = false;
            this.PatientsComboBox.Location = new System.Drawing.Point(0, 0);
            this.PatientsComboBox.Name = "PatientsComboBox";
            this.PatientsComboBox.ShowClearButton = true;
            this.PatientsComboBox.Size = new System.Drawing.Size(225, 23);
            this.PatientsComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.PatientsComboBox.StateActive.ComboBox.Border.DrawBorders = PaletteDrawBorders.All;
            this.PatientsComboBox.StateCommon.ComboBox.Border.DrawBorders = PaletteDrawBorders.All;
            this.PatientsComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.PatientsComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.PatientsComboBox.TabIndex = 0;
            this.PatientsComboBox.ToolTip = "";
            this.PatientsComboBox.DropDown += new EventHandler(this.PatientsComboBox_DropDown);
            this.PatientsComboBox.TextChanged += new EventHandler(this.PatientsComboBox_TextUpdate);
            this.PatientsComboBox.KeyDown += new KeyEventHandler(this.PatientsComboBox_KeyDown);
            this.PatientsComboBox.Validating += new CancelEventHandler(this.PatientsComboBox_Validating);
            // 
            // AdvancedSearchButton
            // 
            this.AdvancedSearchButton.ToolTipStyle = (LabelStyle)6;
            this.AdvancedSearchButton.ToolTipTitle = "Zaawansowane szukanie";
            this.AdvancedSearchButton.Type = (PaletteButtonSpecStyle)6;
            this.AdvancedSearchButton.UniqueName = "5409E9A9160A49875409E9A9160A4987";
            this.AdvancedSearchButton.Visible = false;
            this.AdvancedSearchButton.Click += new EventHandler(this.AdvancedSearchButton_Click);
            // 
            // SearchCommonControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.PatientsComboBox);
            this.Name = "SearchCommonControl";
            this.Size = new System.Drawing.Size(225, 25);
            ((ISupportInitialize)(this.PatientsComboBox)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region Constructors, destructor
        public SearchCommonControl()
        {
            InitializeComponent();
            
        }

        /// <summary>
        /// Subscriptions are passed straight to the inner combo box, so the sender seen by handlers
        /// is that combo box.
        /// </summary>
        public event EventHandler SelectedIndexChanged
        {
            add
            {
                PatientsComboBox.SelectedIndexChanged += value;
            }
            remove
            {
                PatientsComboBox.SelectedIndexChanged -= value;
            }
        }

        public void DisableSelection()
        {
            PatientsComboBox.SelectedIndex = -1; 
        }
        public void ClearSelectionOnText()
        {
            // The caret is reset only when the list has items.
            if (PatientsComboBox.Items.Count > 0)
            {
                PatientsComboBox.SelectionStart = 0;
                PatientsComboBox.SelectionLength = 0;
            }
        }
        /// <summary>
        /// Setting Text raises the combo box TextChanged event, so with the flag enabled the items
        /// are reloaded with GetData of the new text.
        /// </summary>
        public string Text
        {
            set
            {
                this.PatientsComboBox.Text = value;
            }
            get
            {
                return PatientsComboBox.Text;
            }
        }
        
        /// <summary>
        /// Only enables or disables the combo box. There is no getter.
        /// </summary>
        public bool Checked
        {
            set
            {
                PatientsComboBox.Enabled = value;
            }
        }
        public bool IsRequired
        {
            get
            {
                // Returns false when the combo box has not been created yet, before
                // InitializeComponent has run.
                if (PatientsComboBox == null)
                    return false;
                else
                    return PatientsComboBox.IsRequired;
            }
            set
            {
                PatientsComboBox.IsRequired = value;
            }
        }
        public bool ShowClearButton
        {
            set
            {
                PatientsComboBox.ShowClearButton = value;
            }
            get
            {
                return PatientsComboBox.ShowClearButton;
            }
        }

        public void LoadEmptyData()
        {
            // Fills the list with the result of an empty search.
            this.loadData(GetData(string.Empty));
        }

        [System.ComponentModel.Bindable(true)]
        public T SelectedItem
        {
            set
            {
                // Null clears the selection instead of searching for it.
                if (value == null)
                {
                    PatientsComboBox.SelectedIndex = -1;
                    return;
                }

                // The value is looked up with Items.Contains. If it is not found, the full list is
                // loaded again, and an ArgumentException is thrown if the value is still missing.
                if (PatientsComboBox.Items.Count == 0)
                    this.loadData(GetData(String.Empty));

                if (!PatientsComboBox.Items.Contains(value))
                {
                    this.loadData(GetData(String.Empty));
                    if (!PatientsComboBox.Items.Contains(value))
                        throw new ArgumentException("Podany argument nie istnieje w kolekcji!!!");
                }

                // Text updates are turned off so the text change caused by selecting the item does
                // not start a filtered reload.
                hasTextUpdateEventEnabled = false;
                PatientsComboBox.SelectedItem = value;
                hasTextUpdateEventEnabled = true;
            }
            get
            {
                // With no selection this returns default(T), which is null for reference types.
                if (PatientsComboBox.SelectedIndex != -1)
                    return (T)PatientsComboBox.SelectedItem;
                else
                    return default(T);
            }
        }

        /// <summary>
        /// Overridden by subclasses to return the items matching searchedText. The base returns an
        /// empty list, so the combo box stays empty.
        /// </summary>
        internal virtual List<T> GetData(String searchedText)
        {
            return new List<T>();
        }

        /// <summary>
        /// An empty name leaves the combo box DisplayMember unchanged, see loadData. The same holds
        /// for GetValueMemberName.
        /// </summary>
        internal virtual string GetDisplayMemberName()
        {
            return String.Empty;
        }
        internal virtual string GetValueMemberName()
        {
            return String.Empty;
        }
        #endregion

        #region Events
        private void AdvancedSearchButton_Click(object sender, EventArgs e)
        {
            SearchPatientDialog dialog = new SearchPatientDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                if (dialog.SelectedPatient == null)
                    return;

                // The full list is loaded first so the patient picked in the dialog can be
                // selected. Unlike the SelectedItem setter, the text update flag stays on here, so
                // the text change from this selection runs the filtering handler.
                this.loadData(GetData(String.Empty));
                PatientsComboBox.SelectedItem = dialog.SelectedPatient;
            }
        }

        private void PatientsComboBox_Validating(object sender, CancelEventArgs e)
        {
            int index = -1;

            // FindStringExact compares the text with the display text of each item. Example: the
            // text "Kowal" with only the item "Kowalski" gives -1, so the text is cleared unless
            // AllowEmptyText is true.
            if (PatientsComboBox.Items.Count > 0)
                index = PatientsComboBox.FindStringExact(PatientsComboBox.Text);

            if (index == -1 && !this.AllowEmptyText)
            {
                PatientsComboBox.SelectedIndex = -1;

                // Jeżeli nie ma wybranej pozycji z listy to wyczyśćmy tekst (może to śmieci)
                PatientsComboBox.Text = "";
            }
        }

        /// <summary>
        /// Holds the latest combo text. It is recorded on every TextChanged, even while reloading
        /// is turned off.
        /// </summary>
        string comboText;

        public string ComboText
        {
            get { return comboText; }
            set { comboText = value; }
        }

        private void PatientsComboBox_TextUpdate(object sender, EventArgs e)
        {
            comboText = PatientsComboBox.Text;

            if (hasTextUpdateEventEnabled)
            {
                // Both flags are turned off because reloading items, restoring the selection,
                // opening the list and writing the text back all raise TextChanged or DropDown
                // again.
                hasTextUpdateEventEnabled = false;
                hasDroppedDownEventEnabled = false;
                string txt = PatientsComboBox.Text;

                object selectedItem = PatientsComboBox.SelectedItem;

                // Reloads the items with the search result for the typed text.
                this.loadData(GetData(txt));

                // Restores the earlier selection, which takes effect only if that item is still in
                // the filtered list.
                PatientsComboBox.SelectedItem = selectedItem;
                // The list is opened only when something was typed, so clearing the text does not
                // pop it open.
                if (!String.IsNullOrEmpty(txt))
                    PatientsComboBox.DroppedDown = true;

                // Ustawienie nowego kursora
                PatientsComboBox.SelectedIndex = -1;
                // Whether or not an item was selected, the text is written back because the reload
                // and the index reset may have cleared what the user typed. The caret is put at the
                // end so typing goes on where it stopped.
                if (selectedItem == null)
                {
                    PatientsComboBox.Text = txt;
                    PatientsComboBox.SelectedText = "";
                    // Example: for the text "Kow" the caret goes to position 3.
                    PatientsComboBox.SelectionStart = txt.Length;
                }
                else
                {
                    PatientsComboBox.Text = txt;
                    PatientsComboBox.SelectedText = "";
                    PatientsComboBox.SelectionStart = txt.Length;
                }
                hasDroppedDownEventEnabled = true;
                hasTextUpdateEventEnabled = true;
            }
        }

        private void loadData(List<T> list)
        {
            // Old items are always removed, so an empty list leaves the combo box empty.
            PatientsComboBox.Items.Clear();
            string dispMemberName = GetDisplayMemberName();
                // DisplayMember and ValueMember are set only for non-empty names, otherwise the
                // previous values are kept.
                if (!string.IsNullOrEmpty(dispMemberName))
                {
                    PatientsComboBox.DisplayMember = dispMemberName;
                } 

             string valueMemnerName = GetValueMemberName ();
             if (!string.IsNullOrEmpty(valueMemnerName))
             {
                 PatientsComboBox.ValueMember = valueMemnerName;
             }

            foreach (T group in list)
            {
                PatientsComboBox.Items.Add(group);
           }
        }
        private void PatientsComboBox_DropDown(object sender, EventArgs e)
        {
            // Skipped when the list is opened by the text handler, so the filtered list it just
            // loaded is not replaced by the full list.
            if (hasDroppedDownEventEnabled)
            {
                // Text updates are turned off because restoring the selection after the reload
                // changes the text.
                hasTextUpdateEventEnabled = false;
                var selectedItem = PatientsComboBox.SelectedItem;
            
                this.loadData(GetData(String.Empty));
                PatientsComboBox.SelectedItem = selectedItem;
                hasTextUpdateEventEnabled = true;
            }
        }

        #endregion

        private void PatientsComboBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter is passed on to this control KeyDown event, so its subscribers never see
            // other keys from the combo box.
            if (e.KeyCode == Keys.Enter )
            {
                OnKeyDown(e);
            }
        }

        /// <summary>
        /// Read in the Validating handler. It defaults to false, so unmatched text is cleared.
        /// </summary>
        public bool AllowEmptyText
        {
            set { _allowEmptyText = value; }
            get { return _allowEmptyText; }
        }

    }
}
