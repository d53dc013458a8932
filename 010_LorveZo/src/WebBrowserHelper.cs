using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace LorveZo
{
    /// <summary>
    /// The program's pages (MainForm's start page) use the WebBrowser control, which by default
    /// renders like an old Internet Explorer; the browser emulation entry for this program asks
    /// for Internet Explorer 11's mode instead.
    /// </summary>
    internal static class WebBrowserHelper
    {
        private const string EmulationKey = @"HKEY_CURRENT_USER\Software\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION";

        public static void FixBrowserVersion()
        {
            try
            {
                Registry.SetValue(EmulationKey, Path.GetFileName(Application.ExecutablePath), 11001, RegistryValueKind.DWord);
            }
            catch
            {
            }
        }
    }
}
