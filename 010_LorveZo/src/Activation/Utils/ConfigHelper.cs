/*
 * Reads settings from config.ini in the application's startup folder. Every call opens and parses
 * the file again, so edits on disk are picked up by the next read.
 */
using LorveZo;
using System.IO;
using System.Windows.Forms;
using System.Data;
using Ionic.Zip;
using CommonModule;

namespace LorveZo.Activation.Utils
{
public class ConfigHelper
{
    public static string SECTION_PATH = "Paths";
    public static string VARIABLE_PATH_TEMP = "Temp";
    public static string VARIABLE_PATH_DATA = "Data";
    private static string GetIniPath()
    {
        return Path.Combine(Application.StartupPath, "config.ini");
    }

    public static string GetValue(string section, string name)
    {
        IniHandler ini = IniHandler.ReadIni(GetIniPath());
        return ini.GetValue(section, name);
    }

    public static string GetValue(string section, string name, int bookId)
    {
        IniHandler ini = IniHandler.ReadIni(GetIniPath());
        // The book id is appended as at least two digits: bookId 5 reads key name+"05", and 12
        // reads name+"12".
        return ini.GetValue(section, name + string.Format("{0:00}", bookId));
    }
}
}
