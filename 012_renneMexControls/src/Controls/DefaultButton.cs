using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace renneMex.Controls.Controls
{
    /// <summary>
    /// Standardowy przycisk.
    /// </summary>
    public class DefaultButton : KryptonButton, IControlDescription
    {
        private string _controlCode;
        private bool _isInitialized;
     
        /// <summary>
        /// Domyślny konstruktor obiektu - nadaje domyślne wartości.
        /// </summary>
        public DefaultButton()
        {
        }

        /// <summary>
        /// unikalny symbol
        /// </summary>
        public string ControlCode
        {
            set { _controlCode = value; }
            get { return _controlCode; }
        }

        /// <summary>
        /// Inicjalizuje kontrolkę.
        /// </summary>
        public void InitializeControl()
        {
            // Repeated calls do nothing after the first successful one, so ControlsManager sets up
            // the button once.
            if (_isInitialized)
                return;

            // inicjalizacja kontrolki (wyswietlenie multilanguage, formatowanie, dodanie parametrow itp.)
            ControlsManager.InitializeControl(this);
            // The flag is set only after initialization returns, so a call that throws is tried
            // again next time.
            _isInitialized = true;
        }
    }
}
