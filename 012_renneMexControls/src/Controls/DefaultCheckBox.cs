using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace renneMex.Controls.Controls
{
    /// <summary>
    /// Domyślny checkbox.
    /// </summary>
    public class DefaultCheckBox : KryptonCheckBox
    {
        /// <summary>
        /// Domyślny konstruktor obiektu - nadaje domyślne wartości.
        /// </summary>
        public DefaultCheckBox()
        {
        }
    }
}
