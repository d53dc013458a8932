using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace renneMex.Controls.Controls
{
    /// <summary>
    /// Domyślna kontrolka listy wyboru z autouzupełnianiem.
    /// </summary>
    public class DefaultComboBoxAutoComplete : KryptonComboBox, IControlDescription
    {
        private bool _allowNull = true;
        private string _controlCode;
        private bool _isInitialized;

        /// <summary>
        /// Domyślny konstruktor obiektu - nadaje domyślne wartości.
        /// </summary>
        public DefaultComboBoxAutoComplete()
        {
            // ustawia domyślne wartości
            StateActive.ComboBox.Border.Color1 = DefaultSettings.ActiveControlBorder;
            AlwaysActive = false;
            // Unlike DefaultComboBox, this defaults to DropDownList, so only existing items can be
            // chosen.
            DropDownStyle = ComboBoxStyle.DropDownList;
            StateCommon.ComboBox.Border.Rounding = DefaultSettings.CommonRounding;
        }

        /// <summary>
        /// Inicjalizuje kontrolkę.
        /// </summary>
        public void InitializeControl()
        {
            // Repeated calls do nothing after the first successful initialization.
            if (_isInitialized)
                return;

            // inicjalizacja kontrolki (wyswietlenie multilanguage, formatowanie, dodanie parametrow itp.)
            ControlsManager.InitializeControl(this);
            _isInitialized = true;
        }

        /// <summary>
        /// Logiczna wartość czy kontrolka moze przymowac wartosc pusta.
        /// </summary>
        public bool AllowNull
        {
            get
            {
                return _allowNull;
            }
            set
            {
                // The value is only stored. This control has no clear button, so the flag changes
                // nothing on screen.
                _allowNull = value;
            }
        }

        // <inheritdoc />
        public string ControlCode
        {
            set { _controlCode = value; }
            get { return _controlCode; }
        }

        /// <summary>
        /// Logiczna wartość czy pole kontrolki wymagane.
        /// </summary>
        public bool IsRequired
        {
            get
            {
                return StateCommon.ComboBox.Border.Width == DefaultSettings.RequiredBorderWidth;
            }
            set
            {
                // A non-required control gets width 1. The getter compares the current width with
                // RequiredBorderWidth.
                StateCommon.ComboBox.Border.Width = value ? DefaultSettings.RequiredBorderWidth : 1;
            }
        }
    }
}
