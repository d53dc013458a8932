using System;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using ErrorLogger;
using AlneLin.String;
using SelteTix;

namespace ErrorLogger
{
    /// <summary>
    /// Turns an exception, its inner exceptions and program and machine details into XML; text
    /// values are Base64 encoded.
    /// </summary>
    public class ExceptionXElement
    {
        /// <summary>
        /// generuje element xml od wprowadzonego w parametrze exeptiona
        /// </summary>
        /// <param name="omitStackTrace">stack trace nie zostanie zapisany w xml jeżeli parametr ma wartośc True</param>
        public static XElement GetException(Exception exception, bool omitStackTrace)
        {
            return GetException(exception, omitStackTrace, "Exception");
        }
        /// <summary>
        /// generuje element xml od wprowadzonego w parametrze exeptiona
        /// </summary>
        /// <param name="omitStackTrace">stack trace nie zostanie zapisany w xml jeżeli parametr ma wartośc True</param>
        /// <param name="rootNodeName">nadawana nazwa dla głównego elementu xml</param>
        public static XElement GetException(Exception exception, bool omitStackTrace,string rootNodeName)
        {
            

            // The text is passed as the parameter name, not the message.
            if (exception == null)
                throw new ArgumentNullException(" Instancja bledu nie moze byc nullem");

            var xml = new XElement(rootNodeName,
                         new XAttribute("Type", StringCoding.Base64Encode(exception.GetType().ToString())),
                         new XAttribute("SentTOServer", false),
                         new XAttribute("Date", StringCoding.Base64Encode(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"))));

            if (exception.Message != null)
                xml.Add(new XElement("Message", StringCoding.Base64Encode(exception.Message)));
            // Each frame loses its first five characters before trimming, so every line of the
            // trace must be at least five characters long or Substring throws.
            if (!omitStackTrace && exception.StackTrace != null)
                xml.Add(new XElement("StackTrace",
                            exception.StackTrace
                                     .Split('\n')
                                     .Select(frame => new { frame, prettierFrame = frame.Substring(5).Trim() })
                                     .Select(frameInfo => new XElement("Frame", StringCoding.Base64Encode(frameInfo.prettierFrame)))));

            // Each Data key becomes an element name, with characters not allowed in XML names
            // escaped. A null value is written as the plain text "null", without Base64.
            if (exception.Data.Count > 0)
                xml.Add(new XElement("Data",
                            from entry in exception.Data.Cast<System.Collections.DictionaryEntry>()
                            let key = new { entry, key = XmlConvert.EncodeLocalName(entry.Key.ToString()) }
                            let valueProp = new { key, value = entry.Value == null ? "null" : StringCoding.Base64Encode(entry.Value.ToString()) }
                            select new XElement(valueProp.key.key, valueProp.value)));

            // Recursion goes down the whole InnerException chain, and each level adds its own
            // program, database and environment blocks.
            if (exception.InnerException != null)
                xml.Add(GetException(exception.InnerException, omitStackTrace, "InnerException"));

            // A null return from AddrenneMexData is ignored by Add, so the program block may
            // simply be absent.
            xml.Add(AddrenneMexData());
            xml.Add(AddDatabaseInformations());
            xml.Add(AddEnvironmentData());
            return xml;
        }

        /// <summary>
        /// dodaje informacje o renneMex do exeptiona
        /// </summary>
        public static XElement AddrenneMexData()
        {
            // A failure here is logged and gives null, so building the exception XML does not fail
            // because of it.
            try
            {
                //dodaj informacje o programie
                var programInfo = new XElement("renneMex");

                // If the element already has a parent, Add attaches a copy, so the shared element
                // stays where it is.
                if (InformationsSet.GuidElement != null)
                    programInfo.Add(InformationsSet.GuidElement);
                if (InformationsSet.AssembliesList != null)
                    programInfo.Add(InformationsSet.AssembliesList);

                return programInfo;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in MainRibbonForm.AddrenneMexData");
                return null;
            }
        }

        /// <summary>
        /// dodaje informacje o bazie do exeptiona
        /// </summary>

        public static XElement AddDatabaseInformations()
        {
            // Always an empty element; the node is present even with no database details.
            return new XElement("SQLServer");
        }

        /// <summary>
        /// dodaje informacje o srodowisku do exeptiona
        /// </summary>
        public static XElement AddEnvironmentData()
        {
            var environment = new XElement("Environment");
            var machine = new XElement("Machine");
            environment.Add(machine);
            machine.Add(new XElement("MachineName", StringCoding.Base64Encode(System.Environment.MachineName)));
            machine.Add(new XElement("OSVersion", StringCoding.Base64Encode(System.Environment.OSVersion.VersionString + " " +
               System.Environment.OSVersion.Version.Major + "." + System.Environment.OSVersion.Version.Minor)));
            // ProcessorCount, WorkingSet and UserInteractive are written as plain values; only the
            // string fields are Base64 encoded.
            machine.Add(new XElement("ProcessorCount", System.Environment.ProcessorCount));
            machine.Add(new XElement("UserName", StringCoding.Base64Encode(System.Environment.UserName)));
            // WorkingSet is the memory mapped to this process, not the total physical memory of
            // the machine.
            machine.Add(new XElement("PysicalMemory", System.Environment.WorkingSet));
            machine.Add(new XElement("InteractiveProcess", System.Environment.UserInteractive));

            return environment;
        }
    }
}
