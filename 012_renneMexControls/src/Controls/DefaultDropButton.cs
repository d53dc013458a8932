/*
 * Drop button that only applies the shared corner rounding to its common state.
 */
using ComponentFactory.Krypton.Toolkit;

namespace renneMex.Controls.Controls
{
    public class DefaultDropButton : KryptonDropButton
    {
        public DefaultDropButton()
        {
            this.StateCommon.Border.Rounding = DefaultSettings.CommonRounding;
        }
    }
}
