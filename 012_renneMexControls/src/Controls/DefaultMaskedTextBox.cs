/*
 * Masked text box whose length, visibility and required flag are set from its ControlCode by
 * ControlsManager.
 */
using ComponentFactory.Krypton.Toolkit;

namespace renneMex.Controls.Controls
{
    public class DefaultMaskedTextBox : KryptonMaskedTextBox, IControlDescription
    {
        private string _controlCode;
        private bool _isInitialized;

        public DefaultMaskedTextBox()
        {
            StateActive.Border.Color1 = DefaultSettings.ActiveControlBorder;
            AlwaysActive = false;
            HidePromptOnLeave = true;
            StateCommon.Border.Rounding = DefaultSettings.CommonRounding;
        }

        public bool IsRequired
        {
            get
            {
                // The required state is kept only as the border width. The getter is true when the
                // width equals DefaultSettings.RequiredBorderWidth, and setting false resets the
                // width to 1.
                return StateCommon.Border.Width == DefaultSettings.RequiredBorderWidth;
            }
            set
            {
                StateCommon.Border.Width = value ? DefaultSettings.RequiredBorderWidth : 1;
            }
        }

        public string ControlCode
        {
            get
            {
                return _controlCode;
            }
            set
            {
                _controlCode = value;
            }
        }

        public void InitializeControl()
        {
            // This guard applies the description at most once per instance, even when a form is
            // initialized repeatedly. An empty or unknown code still sets the flag.
            if (_isInitialized) return;
            ControlsManager.InitializeControl(this);
            _isInitialized = true;
        }
    }
}
