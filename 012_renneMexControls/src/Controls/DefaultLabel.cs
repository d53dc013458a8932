/*
 * A Krypton label with a settable ControlCode. InitializeControl passes the label to
 * ControlsManager.InitializeControl at most once per instance, tracked by _isInitialized.
 */
using ComponentFactory.Krypton.Toolkit;

namespace renneMex.Controls.Controls
{
    public class DefaultLabel : KryptonLabel, IControlDescription
    {
        private string _controlCode;
        private bool _isInitialized;

        public DefaultLabel()
        {
        }

        public string ControlCode
        {
            get { return _controlCode; }
            set { _controlCode = value; }
        }

        public void InitializeControl()
        {
            if (_isInitialized)
            {
                return;
            }

            ControlsManager.InitializeControl(this);
            _isInitialized = true;
        }
    }
}
