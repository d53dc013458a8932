using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using gabinet.data.importexport.empendiumFormat;
using GabinetDAO.DataManagers.ImportExport.Extensions;
using GabinetDAO.UIObjects;
using Ionic.Zip;

namespace GabinetDAO.DataManagers.ImportExport
{
    /// <summary>
    /// The patients' exchange file: a zip archive holding the XML document (root "dane") and the
    /// files its entries refer to by their path inside the archive; and the XML form of a visit.
    /// </summary>
    public static class ImpExpEmpendiumManager
    {
        /// <summary>
        /// The archive being read (import resolves attachments in it); null outside an import.
        /// </summary>
        private static ZipFile _archive;

        /// <summary>
        /// Reads the patients of an exchange file.
        /// </summary>
        public static List<PatientToEdit> LoadPatients(string fileName)
        {
            using (var archive = ZipFile.Read(fileName))
            {
                var xmlEntry = archive.Entries.FirstOrDefault(e => e.FileName.EndsWith(".xml", System.StringComparison.OrdinalIgnoreCase));
                if (xmlEntry == null)
                    return new List<PatientToEdit>();
                DaneType data;
                using (var stream = xmlEntry.getStream())
                {
                    data = (DaneType)new XmlSerializer(typeof(DaneType)).Deserialize(stream);
                }
                _archive = archive;
                try
                {
                    return (data.dane_pacjentow ?? new PacjentType[0]).Select(p => p.ToPatientToEdit(false)).ToList();
                }
                finally
                {
                    _archive = null;
                }
            }
        }

        /// <summary>
        /// Adds a file to the archive in use, if any, under the name the document refers to it by.
        /// </summary>
        public static void AddZipAttachment(string name, byte[] content)
        {
            if (_archive == null || content == null)
                return;
            if (_archive.ContainsEntry(name))
                _archive.RemoveEntry(name);
            _archive.AddEntry(name, content);
        }

        /// <summary>
        /// The content of a file of the archive in use, null when there is no such file.
        /// </summary>
        public static byte[] GetZipAttachment(string path)
        {
            if (_archive == null || string.IsNullOrEmpty(path))
                return null;
            var entry = _archive.getEntry(path);
            return entry == null ? null : entry.getBytes();
        }

        public static byte[] SerializeWizyta(WizytaType visit)
        {
            using (var stream = new MemoryStream())
            {
                using (var writer = new StreamWriter(stream, new UTF8Encoding(false)))
                {
                    new XmlSerializer(typeof(WizytaType)).Serialize(writer, visit);
                }
                return stream.ToArray();
            }
        }

        public static WizytaType readWizyta(byte[] content)
        {
            using (var stream = new MemoryStream(content))
            {
                return (WizytaType)new XmlSerializer(typeof(WizytaType)).Deserialize(stream);
            }
        }
    }
}
