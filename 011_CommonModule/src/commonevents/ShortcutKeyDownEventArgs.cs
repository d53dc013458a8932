/*
 * Immutable data for a key press: a Windows Forms Keys code and whether Control was held. It does
 * not derive from EventArgs.
 */
using System.Windows.Forms;

namespace CommonModule.commonevents
{
    public class ShortcutKeyDownEventArgs
    {
        private readonly Keys _keyCode;
        private readonly bool _isControl;

        public Keys KeyCode
        {
            get { return _keyCode; }
        }

        public bool IsControl
        {
            get { return _isControl; }
        }

        public ShortcutKeyDownEventArgs(Keys keyCode, bool isControl)
        {
            _keyCode = keyCode;
            _isControl = isControl;
        }
    }
}
