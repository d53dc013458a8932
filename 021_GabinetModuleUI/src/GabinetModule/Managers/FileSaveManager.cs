using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;
using Ionic.Zip;

namespace GabinetModule.Managers
{
    /// <summary>
    /// Saves an XML message to a file: as it is, or packed in a zip whose name takes the given
    /// extension in place of ".xml". Without a folder the user picks the place.
    /// </summary>
    public static class FileSaveManager
    {
        public static void SaveXmlFile(XElement content, string fileName)
        {
            string path = AskPath(fileName, "Pliki XML (*.xml)|*.xml");
            if (path != null)
                content.Save(path);
        }

        public static void SaveXmlFile(XElement content, string fileName, string directory)
        {
            content.Save(Path.Combine(directory, fileName));
        }

        public static void SaveZipFile(XElement content, string fileName, string extension)
        {
            string path = AskPath(fileName.Replace(".xml", extension), string.Format("Archiwum (*{0})|*{0}", extension));
            if (path != null)
                WriteZip(content, fileName, path);
        }

        public static void SaveZipFile(XElement content, string fileName, string extension, string directory)
        {
            WriteZip(content, fileName, Path.Combine(directory, fileName.Replace(".xml", extension)));
        }

        private static void WriteZip(XElement content, string entryName, string path)
        {
            using (var xml = new MemoryStream())
            using (var zip = new ZipFile())
            {
                content.Save(xml);
                zip.AddEntry(entryName, xml.ToArray());
                zip.Save(path);
            }
        }

        private static string AskPath(string fileName, string filter)
        {
            using (var dialog = new SaveFileDialog { FileName = fileName, Filter = filter })
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : null;
        }
    }
}
