using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml.Linq;
using NfzMessages.Messages;

namespace NfzMessages
{
    /// <summary>
    /// Reads message files as the fund sends them (plain XML, a ZIP archive with the XML file, or
    /// GZip) and the problems that they report.
    /// </summary>
    public static class NfzMessageReader
    {
        /// <summary>
        /// The message's XML, or null (the error logged) where the file can't be read the given way.
        /// </summary>
        public static XElement ReadFile(string path, NfzMessagesManager.ReadMethod method)
        {
            try
            {
                switch (method)
                {
                    case NfzMessagesManager.ReadMethod.Zip:
                        using (ZipArchive archive = ZipFile.OpenRead(path))
                        {
                            ZipArchiveEntry entry = archive.Entries.First(e => e.Length > 0);
                            using (Stream stream = entry.Open())
                                return XElement.Load(stream);
                        }
                    case NfzMessagesManager.ReadMethod.GZip:
                        using (FileStream file = File.OpenRead(path))
                        using (GZipStream stream = new GZipStream(file, CompressionMode.Decompress))
                            return XElement.Load(stream);
                    default:
                        return XElement.Load(path);
                }
            }
            catch (System.Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "NfzMessageReader.ReadFile: " + path);
                return null;
            }
        }

        /// <summary>
        /// The problem that an element "problem" describes: kod, opis and waga.
        /// </summary>
        public static NfzMessageError getError(XElement problem)
        {
            return new NfzMessageError
            {
                Code = (string)problem.Attribute("kod"),
                Description = (string)problem.Attribute("opis"),
                Weight = (string)problem.Attribute("waga")
            };
        }
    }
}
