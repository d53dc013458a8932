using ComponentFactory.Krypton.Toolkit;

namespace renneMex.Controls.Dialogs
{
    /// <summary>
    /// Base of the program's windows and dialogs: a Krypton form.
    /// </summary>
    public class OsDependantForm : KryptonForm
    {
    }
}
