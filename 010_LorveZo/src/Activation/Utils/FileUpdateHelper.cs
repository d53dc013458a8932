/*
 * Updates one book's files by downloading an XML list into the book's temp folder, choosing the
 * entries dated at or after a Unix timestamp, downloading each of them, then unpacking each ZIP
 * into the book's data folder and deleting it. Both folders are read from ConfigHelper by book id.
 * Downloads run one after another: DownloadFile starts an async download and polls the shared
 * working flag until the completion handler clears it. Progress goes to a callback as a message, a
 * value and a maximum of 100, and exceptions raised during the update are shown in message boxes
 * instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using LorveZo.Activation;
using System.IO;
using Ionic.Zip;
using System.Xml;
using System.Threading;
using System.Windows.Forms;
using System.Globalization;
using System.Net.Sockets;

namespace LorveZo.Activation.Utils
{
    public class FileUpdateHelper
    {

        private static string url = @"https://downloads.example/s/empendium/files/B{0}/";
        private static string filesListName = "files.xml";
        /// <summary>
        /// Set before each download and cleared by its completion handler, so DownloadFile returns
        /// only after the file has finished.
        /// </summary>
        private bool working;

        public string getTmpFolder(int bookid)
        {
            return ConfigHelper.GetValue(ConfigHelper.SECTION_PATH, ConfigHelper.VARIABLE_PATH_TEMP, bookid);
        }
        public string getBookFolder(int bookid)
        {
            return ConfigHelper.GetValue(ConfigHelper.SECTION_PATH, ConfigHelper.VARIABLE_PATH_DATA, bookid);
        }

        public void UpdateFiles(int bookid, long updateDate, Action<string, int, int> progressReport)
        {
            try
            {
                progressReport.Invoke(string.Format("Pobieranie listy plików ", 1, 100), 1, 100);
                DownloadFile(filesListName, progressReport, bookid);

                Thread.Sleep(100);
                List<string> files2Download = GetFiles2Download(updateDate, bookid);
                foreach (string file in files2Download)
                {
                    DownloadFile(file, progressReport, bookid);
                }
                // Extraction starts only after every download has finished, and each archive is
                // removed from the temp folder once it is unpacked.
                foreach (string file in files2Download)
                {
                    ExtractFile(file, bookid, progressReport);
                    File.Delete(Path.Combine(getTmpFolder(bookid), file));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                MessageBox.Show(ex.StackTrace);
            }
        }

        private void ExtractFile(string p, int bookid, Action<string, int, int> progressReport)
        {
            using (ZipFile zip = ZipFile.Read(Path.Combine(getTmpFolder(bookid), p)))
            {
                progressReport(string.Format("Rozpakowanie pliku '{0}'", p), 0, 100);
                int total = zip.Count();
                int index = 0;
                string bookFolder = getBookFolder(bookid);
                foreach (ZipEntry entry in zip)
                {
                    // With 4 entries the reported values are 25, 50, 75 and 100; an empty archive
                    // never enters the loop, so total is never a zero divisor here.
                    progressReport(string.Format("Rozpakowanie pliku '{0}'", p), ++index * 100 / total, 100);
                    // Entries whose path resolves outside the book folder, such as "../x", are
                    // skipped.
                    if (!IsInsideFolder(bookFolder, entry.FileName))
                        continue;
                    entry.Extract(bookFolder, ExtractExistingFileAction.OverwriteSilently);
                }
            }
        }

        private void DownloadFile(string file, Action<string, int, int> progressReport, int bookid)
        {
            using (WebClient client = new WebClient())
            {
                working = true;
                client.DownloadProgressChanged += (sender, e) =>
                {
                    progressReport(string.Format("Pobieranie pliku '{0}'", file), e.ProgressPercentage, 100);
                };
                client.DownloadFileCompleted += (sender, e) =>
                {
                    working = false;
                    progressReport(string.Format("Pobieranie pliku '{0}'", file), 100, 100);
                };
                // The book id is padded to two digits, so 7 becomes "07" in the URL, and the file
                // name is appended; the file is saved under the same name in the temp folder.
                client.DownloadFileAsync(new Uri(string.Format(url, string.Format("{0:00}", bookid)) + file), Path.Combine(getTmpFolder(bookid), file));
            }
            while (working) Thread.Sleep(100);
        }

        private List<string> GetFiles2Download(long updateDate, int bookid)
        {
            List<string> files = new List<string>();
            string filesFilePath = Path.Combine(getTmpFolder(bookid), filesListName);
            // A missing or empty list yields no files, so nothing is downloaded or extracted.
            if (!File.Exists(filesFilePath) || string.IsNullOrEmpty(File.ReadAllText(filesFilePath)))
            {
                return files;
            }
            XmlDocument doc = new XmlDocument();
            doc.Load(filesFilePath);
            string format = "dd.MM.yyyy HH:mm:ss";
            DateTime dt = UnixTimeStampToDateTime(updateDate);
            string tmpFolder = getTmpFolder(bookid);
            foreach (XmlNode node in doc.DocumentElement.ChildNodes)
            {
                // The date must match the format exactly; otherwise ParseExact throws, and
                // UpdateFiles catches it.
                DateTime dateFile = DateTime.ParseExact(node.Attributes["date"].Value, format, CultureInfo.InvariantCulture);
                string id = node.Attributes["id"].Value;
                // The comparison includes the boundary, and the id is checked against the temp
                // folder because that is where the download is saved.
                if (dateFile >= dt && IsInsideFolder(tmpFolder, id))
                    files.Add(id);
            }

            return files;
        }

        private static bool IsInsideFolder(string baseFolder, string relativePath)
        {
            string separator = Path.DirectorySeparatorChar.ToString();
            // The base gets a trailing separator so that a sibling such as "data2" does not pass
            // as inside "data", and the separator added to fullPath lets the base folder itself
            // pass; the comparison ignores case.
            string basePath = Path.GetFullPath(string.IsNullOrEmpty(baseFolder) ? "." : baseFolder);
            if (!basePath.EndsWith(separator))
                basePath += separator;
            string fullPath = Path.GetFullPath(Path.Combine(basePath, relativePath));
            return (fullPath + separator).StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }

        public static DateTime UnixTimeStampToDateTime(long unixTimeStamp)
        {
            // Unix timestamp is seconds past epoch
            System.DateTime dtDateTime = new DateTime(1970, 1, 1);
            // For example, 86400 yields midnight one day after the epoch, and the result's Kind is
            // unspecified.
            dtDateTime = dtDateTime.AddSeconds(unixTimeStamp);
            return dtDateTime;
        }
    }
}
