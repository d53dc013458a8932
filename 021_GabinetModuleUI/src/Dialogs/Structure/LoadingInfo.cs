using System.Windows.Forms;

namespace GabinetModule.UI.Dialogs.Structure
{
    /// <summary>A small "please wait" window shown while a long operation (e.g. a test mail) runs.</summary>
    public static class LoadingInfo
    {
        private static Form _splash;

        public static void ShowSplash()
        {
            Fadeout();
            _splash = new Form
            {
                FormBorderStyle = FormBorderStyle.None,
                StartPosition = FormStartPosition.CenterScreen,
                Size = new System.Drawing.Size(260, 70),
                ShowInTaskbar = false,
                TopMost = true
            };
            _splash.Controls.Add(new Label { Text = "Proszę czekać...", Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter, BorderStyle = BorderStyle.FixedSingle });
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
