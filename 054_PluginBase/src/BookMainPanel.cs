/*
 * Base form for a module's main window. The default hooks report no ribbon and no main panel and
 * accept any login in CheckInitialData, so subclasses override only what they provide.
 */
using System.Windows.Forms;

using ComponentFactory.Krypton.Navigator;
using ComponentFactory.Krypton.Ribbon;
using ComponentFactory.Krypton.Toolkit;
using renneMex.Controls;
using CommonModule;
using SelteTix;

namespace PluginBase
{
    public class BookMainPanel : KryptonForm
    {
        public virtual KryptonRibbon GetRibbon()
        {
            return null;
        }

        public virtual BookMainControl GetMainPanel()
        {
            return null;
        }

        public virtual bool CheckInitialData(string login)
        {
            return true;
        }


        
    }
}
