/*
 * A Krypton panel subclass that adds no members of its own.
 */
using ComponentFactory.Krypton.Toolkit;

namespace renneMex.Controls.Controls
{
    public class DefaultPanel : KryptonPanel
    {
    }
}
