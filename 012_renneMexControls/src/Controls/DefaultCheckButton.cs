using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace renneMex.Controls.Controls
{
    /// <summary>
    /// Domyślna kontrolka przycisku checkbox.
    /// </summary>
    public class DefaultCheckButton : KryptonCheckButton
    {
        /// <summary>
        /// Domyślny konstruktor obiektu - nadaje domyślne wartości.
        /// </summary>
        public DefaultCheckButton()
        {
        }
    }
}
