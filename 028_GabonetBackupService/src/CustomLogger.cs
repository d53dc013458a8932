/*
 * Writes each log entry as its own XML file under the common application data folder. LogInfo
 * saves a plain info element. LogError turns an exception, inner exceptions included, into an
 * element through ConvertExceptionToXml and GetException. GetFileName builds a unique timestamped
 * path and creates the directories when needed. Any failure while logging is swallowed, so logging
 * never throws to its caller.
 */
using System;
using System.Collections;
using System.Linq;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using AlneLin.String;


namespace GabonetBackupService
{
    public class CustomLogger
    {
        public static void LogInfo(string message)
        {
            try
            {
                
                string fileName = GetFileName();
                XElement logNode = new XElement("info", message);
                // Save writes a complete new document, so each call yields one file rather than an
                // appended line.
                logNode.Save(fileName);
            }
            catch (Exception)
            {
            }
        }

        public static void LogError(Exception ex)
        {
            LogError(ex, null);
        }

        public static void LogError(Exception ex, string message)
        {
            try
            {
               
                string fileName = GetFileName();
                XElement logNode = ConvertExceptionToXml(ex, message);
                logNode.Save(fileName);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Recurses through InnerException, nesting each one as an InnerException child, and
        /// omitStackTrace drops the frames at every level. A null exception throws
        /// ArgumentNullException.
        /// </summary>
        public static XElement GetException(Exception exception, bool omitStackTrace, string rootNodeName)
        {
             // Message, stack frames, type, date and data values are Base64 encoded, while data
             // keys stay plain because they become element names, escaped only where a key is not a valid name.
             if (exception == null)
                throw new ArgumentNullException(" Instancja bledu nie moze byc nullem");
            var xexception = new XElement(rootNodeName,
                new XAttribute("Type", exception.GetType().ToString().Base64Encode()),
                new XAttribute("SentTOServer", false),
                new XAttribute("Date", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss").Base64Encode()));
            if (exception.Message != null)
            {
                xexception.Add(new XElement("Message", exception.Message.Base64Encode()));
            }
            if (!omitStackTrace && exception.StackTrace != null)
            {
                // Splitting on '\n' leaves a trailing '\r' on each line, which the Trim removes;
                // the first five characters of each line are dropped before trimming.
                string[] stackTrace = exception.StackTrace.Split('\n');
                xexception.Add(new XElement("StackTrace",
                    from frame in stackTrace
                    let prettierFrame = frame.Substring(5).Trim()
                    select new XElement("Frame", prettierFrame.Base64Encode())
                    ));
            }
            if (exception.Data.Count > 0)
            {
                // A null Data value is written as the literal text null, without encoding.
                xexception.Add(
                    new XElement("Data",
                    from DictionaryEntry entry in exception.Data
                    let key = XmlConvert.EncodeLocalName(entry.Key.ToString())
                    let value = (entry.Value == null) ? "null" : entry.Value.ToString().Base64Encode()
                    select new XElement(key, value)));
            }

            if (exception.InnerException != null)
            {
                xexception.Add(GetException(exception.InnerException, omitStackTrace, "InnerException"));
            }
            return xexception;
        }

        private static XElement ConvertExceptionToXml(Exception ex, string customMessage)
        {
            // The root element is named Exception and always includes stack traces.
            XElement rootNode = GetException(ex, false, "Exception");

            if (!string.IsNullOrEmpty(customMessage))
            {
                rootNode.Add(new XAttribute("customMessage", customMessage.Base64Encode()));
            }

            return rootNode;

        }

        private static string GetFileName()
        {
            // Each directory level is created only when missing.
            string logDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "renneMex");
            if (!Directory.Exists(logDir))
            {
                Directory.CreateDirectory(logDir);
            }
            logDir = Path.Combine(logDir, "backup_logs");
            if (!Directory.Exists(logDir))
            {
                Directory.CreateDirectory(logDir);
            }
            // The name is the current time to the millisecond; on a collision "1" is inserted
            // before the extension, e.g. _123.xml becomes _1231.xml, repeated until the name is
            // free.
            string fileName = Path.Combine(logDir, string.Format("{0}.xml", DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss_fff")));
            while (File.Exists(fileName))
            {
                fileName = fileName.Replace(".xml", "1.xml");
            }
            return fileName;
        }
    }
}
