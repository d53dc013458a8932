using System.Text;
using System.Xml.Linq;
using ErrorLogger;

namespace CommonModule
{
    /// <summary>
    /// The program's XML requests to the update server: each is a root element with its request
    /// type in reqType and its values as attributes, sent through the native update library, the
    /// way ErrorLogger's ErrorSender sends the stats request (type 4), which StatsRequest uses. The
    /// reply and the library's error come back as an XmlRequestOutput.
    /// </summary>
    public static class XmlRequestWrapper
    {
        private const string IDENT = "11111111";
        private const string HW = "%%HW%%";

        public static XmlRequestOutput LicenceRequest(string cdKey, string telNumber)
        {
            return send(build("licence", 1, null, "cdKey", cdKey, "tel", telNumber));
        }

        public static XmlRequestOutput MsgRequest(long currentTime, string guid)
        {
            return send(build("msg", 2, null, "time", currentTime.ToString(), "GUID", guid));
        }

        public static XmlRequestOutput UpdateRequest(long currentTime, XElement modules)
        {
            return send(build("update", 3, modules, "time", currentTime.ToString()));
        }

        public static XmlRequestOutput StatsRequest(string guid, XElement stats)
        {
            return ErrorSender.StatsRequest(guid, stats);
        }

        public static XmlRequestOutput MailValidationRequest(string login, string password)
        {
            return send(build("mail", 5, null, "login", login, "password", password));
        }

        public static XmlRequestOutput MailRequest(string login, string password, XElement message)
        {
            return send(build("mail", 6, message, "login", login, "password", password));
        }

        public static XmlRequestOutput XmlRequest(string login, string password, XElement message)
        {
            return send(build("xml", 7, message, "login", login, "password", password));
        }

        /// <summary>
        /// Sends the request as a command (SendCommandXML) or as a query (SendQueryXML);
        /// replaceHw has the library put the hardware number in place of %%HW%%. A reply
        /// without error is re-read from windows-1250 bytes as UTF-8, as ErrorSender does.
        /// </summary>
        public static unsafe XmlRequestOutput getOutput(string request, string smsNr, bool replaceHw, bool command)
        {
            var err = new SUpdateErr();
            var data = new SUpdateXMLC { szIdent = smsNr, szURL = "", szInputXML = request, szOutputXML = null };
            if (command)
                NativeCommonMethods.SendXML(ref data, replaceHw, ref err);
            else
                NativeCommonMethods.SendQueryXML(ref data, replaceHw, ref err);

            string output = new string(data.szOutputXML);
            if (err.iCode == 0)
                output = Encoding.UTF8.GetString(Encoding.GetEncoding("windows-1250").GetBytes(output));
            return new XmlRequestOutput(err, output);
        }

        private static XmlRequestOutput send(string request)
        {
            return getOutput(request, IDENT, true, false);
        }

        private static string build(string name, int requestType, XElement content, params string[] values)
        {
            var req = new XElement(name, new XAttribute("reqType", requestType), new XAttribute("hw", HW));
            for (int i = 0; i < values.Length; i += 2)
                req.SetAttributeValue(values[i], values[i + 1]);
            if (content != null)
                req.Add(content);
            return req.ToString(SaveOptions.DisableFormatting);
        }
    }
}
