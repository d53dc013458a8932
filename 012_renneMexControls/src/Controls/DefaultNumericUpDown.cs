/*
 * A Krypton numeric input styled from DefaultSettings, with a white background and a required flag
 * stored as the border width.
 */
using ComponentFactory.Krypton.Toolkit;

namespace renneMex.Controls.Controls
{
    public class DefaultNumericUpDown : KryptonNumericUpDown
    {
        public DefaultNumericUpDown()
        {
            StateActive.Border.Color1 = DefaultSettings.ActiveControlBorder;
            AlwaysActive = false;
            StateCommon.Back.Color1 = System.Drawing.Color.White;
            StateCommon.Border.Rounding = DefaultSettings.CommonRounding;
        }

        public bool IsRequired
        {
            get { return StateCommon.Border.Width == DefaultSettings.RequiredBorderWidth; }
            // True sets RequiredBorderWidth and false sets 1; the getter reads the flag back by
            // comparing the current width.
            set { StateCommon.Border.Width = value ? DefaultSettings.RequiredBorderWidth : 1; }
        }
    }
}
