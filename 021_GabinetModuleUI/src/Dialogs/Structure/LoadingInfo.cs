using System.Windows.Forms;

namespace GabinetModule.UI.Dialogs.Structure
{
    /// <summary>A small "please wait" window shown while a long operation (e.g. a test mail) runs.</summary>
    public partial class LoadingInfo : Form
    {
        private static LoadingInfo _splash;

        private LoadingInfo()
        {
            InitializeComponent();
        }

        public static void ShowSplash()
        {
            Fadeout();
            _splash = new LoadingInfo();
            _splash.Show();
            _splash.Refresh();
        }

        public static void Fadeout()
        {
            if (_splash == null)
                return;
            _splash.Close();
            _splash.Dispose();
            _splash = null;
        }
    }
}
