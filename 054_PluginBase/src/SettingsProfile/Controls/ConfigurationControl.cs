using System.Windows.Forms;

namespace PluginBase.SettingsProfile.Controls
{
    /// <summary>
    /// The settings tree and the editors of the selected category (ConfigurationControl.Designer.cs).
    /// </summary>
    public partial class ConfigurationControl : UserControl
    {
    }
}
