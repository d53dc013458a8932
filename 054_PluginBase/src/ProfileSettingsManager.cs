/*
 * Loads ProfileSettingsTemplate.xml from the executable's folder as the settings template; any
 * load or parse failure is logged and gives null.
 */
using System;
using System.IO;
using System.Xml.Linq;
using System.Windows.Forms;

namespace PluginBase
{
    public class ProfileSettingsManager
    {
        public static XElement GetTemplateSchema()
        {
            try
            {
                return XElement.Load(Path.Combine((new FileInfo(Application.ExecutablePath)).DirectoryName, "ProfileSettingsTemplate.xml"));
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in ProfileSettingsManager.GetTemplateSchema()");
                return null;
            }
        }
    }
}
