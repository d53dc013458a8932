using System.Windows.Forms;

namespace GabinetModule.help
{
    /// <summary>
    /// The module's one help provider (the main panel's, with the help file), shared by the
    /// controls that attach F1 help to their fields.
    /// </summary>
    public static class GabonetHelpProvider
    {
        private static HelpProvider _help = new HelpProvider();

        public static HelpProvider Help
        {
            get { return _help; }
        }

        public static void SetGlobalProvider(HelpProvider provider)
        {
            _help = provider;
        }
    }
}
