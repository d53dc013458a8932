/*
 * Extends a Krypton combo box with two extra ButtonSpecs: a close-style clear button that resets
 * the selection, and a help button that is built only once a ToolTip text is set. The clear
 * button's visibility is recomputed from three conditions on selection change, data source change
 * and whenever AllowNull or ShowClearButton is set. The help button is added to ButtonSpecs while
 * a ToolTip is present, shown on Enter, hidden on Leave, and unhooked in Dispose.
 * InitializeControl hands the control to ControlsManager only on its first call.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using renneMex.Controls.Dialogs;
using renneMex.Icons;
using ComponentFactory.Krypton.Toolkit;

namespace renneMex.Controls.Controls
{
    /// <summary>
    /// Domyślna kontrolka listy wyboru.
    /// </summary>
    public class DefaultComboBox : KryptonComboBox, IControlDescription
    {
        /// <summary>
        /// Set to true only while the clear button resets the selection, so other
        /// SelectedIndexChanged handlers can tell a clear apart from a user's choice; nothing in
        /// this class reads it.
        /// </summary>
        public bool clearning;
        private bool _allowNull = true;
        private bool _showCleanButton = true;
        /// <summary>
        /// Clear button, created in the constructor and kept for the control's whole lifetime.
        /// </summary>
        private ButtonSpecAny buttonSpecAny1;
        private string _controlCode;
        private bool _isInitialized;
        /// <summary>
        /// Help button, created lazily by updateTooltip and reused after the ToolTip is emptied and
        /// set again.
        /// </summary>
        private ButtonSpecAny _btnSpecAny;
        private string _toolTip = string.Empty;

        /// <summary>
        /// Domyślny konstruktor obiektu - nadaje domyślne wartości.
        /// </summary>
        public DefaultComboBox()
        {
            // ustawia domyślne wartości
            StateActive.ComboBox.Border.Color1 = DefaultSettings.ActiveControlBorder;
            AlwaysActive = false;
            DropDownStyle = ComboBoxStyle.DropDown;
            StateCommon.ComboBox.Border.Rounding = DefaultSettings.CommonRounding;
            buttonSpecAny1 = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            buttonSpecAny1.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Inherit;
            buttonSpecAny1.ExtraText = "";
            buttonSpecAny1.Image = null;
            buttonSpecAny1.Orientation = ComponentFactory.Krypton.Toolkit.PaletteButtonOrientation.Inherit;
            buttonSpecAny1.Style = ComponentFactory.Krypton.Toolkit.PaletteButtonStyle.ButtonSpec;
            buttonSpecAny1.Text = "";
            buttonSpecAny1.Type = ComponentFactory.Krypton.Toolkit.PaletteButtonSpecStyle.Close;
            // Detaching before attaching keeps the handler attached at most once.
            buttonSpecAny1.Click -= new System.EventHandler(this.buttonSpecAny1_Click);
            buttonSpecAny1.Click += new System.EventHandler(this.buttonSpecAny1_Click);
            ButtonSpecs.AddRange(new ButtonSpecAny[] { buttonSpecAny1 });
            SelectedIndexChanged += DefaultComboBox_SelectedIndexChanged;
            DataSourceChanged += new EventHandler(DefaultComboBox_DataSourceChanged);
            // Starts hidden; setCurrentState shows it after an item is selected.
            buttonSpecAny1.Visible = false;
            Enter += DefaultComboBox_Enter;
            Leave += DefaultComboBox_Leave;
        }

        /// <summary>
        /// Inicjalizuje kontrolkę.
        /// </summary>
        public void InitializeControl()
        {
            // Guards against repeating the ControlsManager setup when InitializeControl is called
            // more than once.
            if (_isInitialized)
                return;

            // inicjalizacja kontrolki (wyswietlenie multilanguage, formatowanie, dodanie parametrow itp.)
            ControlsManager.InitializeControl(this);
            _isInitialized = true;
        }

        protected override void Dispose(bool disposing)
        {
            // The help button exists only if a non-empty ToolTip was ever set, so the null check
            // covers controls that never had one.
            if (_btnSpecAny != null)
            {
                if (ButtonSpecs.Contains(_btnSpecAny))
                    ButtonSpecs.Remove(_btnSpecAny);
                _btnSpecAny.Click -= _btnSpecAny_Click;
            }
            Enter -= DefaultComboBox_Enter;
            Leave -= DefaultComboBox_Leave;

            base.Dispose(disposing);
        }

        /// <summary>
        /// Logiczna wartość czy kontrolka moze przymowac wartosc pusta.
        /// </summary>
        public bool AllowNull
        {
            set
            {
                _allowNull = value;
                // Same rule as setCurrentState: for example, AllowNull = true with SelectedIndex 2
                // and ShowClearButton true shows the button, while SelectedIndex -1 hides it.
                buttonSpecAny1.Visible = value && SelectedIndex > -1 && _showCleanButton;
            }

            get
            {
                return _allowNull;
            }
        }

        /// <summary>
        /// Logiczna wartość czy kontrolka moze edytowac tekst.
        /// </summary>
        public bool AllowTextEditing
        {
            get
            {
                // The constructor sets DropDown, so this reads true until it is set to false,
                // which switches to DropDownList and stops free typing.
                return DropDownStyle == ComboBoxStyle.DropDown;
            }
            set
            {
                DropDownStyle = value ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            }
        }

        /// <summary>
        /// Logiczna wartość czy pole kontrolki wymagane.
        /// </summary>
        public bool IsRequired
        {
            get
            {
                // Required state is stored only as the border width, so any other code that
                // changes the width also changes this value.
                return StateCommon.ComboBox.Border.Width == DefaultSettings.RequiredBorderWidth;
            }
            set
            {
                // Clearing the flag always sets width 1, not the width the control had before.
                StateCommon.ComboBox.Border.Width = value ? DefaultSettings.RequiredBorderWidth : 1;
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

        // <inheritdoc />
        public string ControlCode
        {
            set { _controlCode = value; }
            get { return _controlCode; }
        }

        /// <summary>
        /// Zawiera treść podpowiedzi (ToolTip).
        /// </summary>
        public string ToolTip
        {
            get
            {
                return _toolTip;
            }
            set
            {
                _toolTip = value;
                updateTooltip();
            }
        }

        /// <summary>
        /// Both assignments run with the clearning flag raised, and SelectedIndexChanged then hides
        /// the clear button through setCurrentState.
        /// </summary>
        private void buttonSpecAny1_Click(object sender, System.EventArgs e)
        {
            // blokowanie aby nie nastepowalo zdarzenie SelectionChanged
            clearning = true;

            SelectedIndex = -1;
            SelectedIndex = -1;

            clearning = false;
        }

        private void DefaultComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            setCurrentState();
        }

        void DefaultComboBox_DataSourceChanged(object sender, EventArgs e)
        {
            setCurrentState();
        }

        void DefaultComboBox_Leave(object sender, EventArgs e)
        {
            if (_btnSpecAny != null)
                _btnSpecAny.Visible = false;
        }

        void DefaultComboBox_Enter(object sender, EventArgs e)
        {
            if (_btnSpecAny != null)
                _btnSpecAny.Visible = true;
        }

        private void _btnSpecAny_Click(object sender, EventArgs e)
        {
            // An empty ToolTip shows nothing, because the help button's click is also reachable
            // while the text is empty.
            if (string.IsNullOrEmpty(ToolTip))
                return;

            MpMessageBox.Show(ToolTip, "Podpowiedź", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Shows the clear button only when an item is selected, empty values are allowed and the
        /// button is enabled; any false condition hides it.
        /// </summary>
        private void setCurrentState()
        {
            buttonSpecAny1.Visible = SelectedIndex > -1 && _allowNull && _showCleanButton;
        }

        private void updateTooltip()
        {
            try
            {
                // An empty ToolTip takes the help button out of ButtonSpecs but keeps the object,
                // so a later non-empty value reattaches it without another Click subscription.
                if (string.IsNullOrEmpty(ToolTip))
                {
                    if (_btnSpecAny != null && ButtonSpecs.Contains(_btnSpecAny))
                        ButtonSpecs.Remove(_btnSpecAny);
                    return;
                }

                if (_btnSpecAny == null)
                {
                    _btnSpecAny = new ButtonSpecAny();
                    _btnSpecAny.Image = MPIcons.Symbol_Help2;
                    _btnSpecAny.ToolTipStyle = LabelStyle.ItalicPanel;
                    _btnSpecAny.ToolTipTitle = "Podpowiedź";
                    // Stays hidden until the control raises Enter.
                    _btnSpecAny.Visible = false;
                    _btnSpecAny.Click += _btnSpecAny_Click;
                }

                _btnSpecAny.ToolTipBody = ToolTip;
                // Needed so the Krypton ButtonSpec shows ToolTipBody on hover.
                AllowButtonSpecToolTips = true;

                // The Contains check keeps repeated ToolTip assignments from adding the same
                // button twice.
                if (!ButtonSpecs.Contains(_btnSpecAny))
                    ButtonSpecs.Add(_btnSpecAny);
            }
            catch (Exception exc)
            {
                // Failures while changing ButtonSpecs are logged and swallowed, so setting ToolTip
                // never throws to the caller.
                SelteTix.SelteTix.LogError(exc);
            }
        }
    }
}
