/*
 * Sends an XML element to a server through the native update library and returns its error record
 * and reply. StatsRequest wraps the element in a stats root with identifying attributes.
 * buildRequest serializes that root without formatting. getOutput passes the string to
 * NativeMethods.SendXML and reads the reply from the same structure.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Linq;

namespace ErrorLogger
{
    internal class ErrorSender
    {

        private static string REQ_TYPE = "reqType";
        private static string HW = "hw";
        private static string GUID = "GUID";
        private static string EMP_GUID = "EMPGUID";


        public static XmlRequestOutput StatsRequest(String guid, XElement stats)
        {
            var values = new KeyValuePair<string, string>[3];
            values[0] = new KeyValuePair<string, string>(GUID, guid);
            values[1] = new KeyValuePair<string, string>(HW, "%%HW%%");

            // When InformationsSet.GuidElement is unset, EMPGUID falls back to the markup of an
            // empty element, "<GUID />", so the attribute is always written.
            if (InformationsSet.GuidElement != null)
                values[2] = new KeyValuePair<string, string>(EMP_GUID, InformationsSet.GuidElement.Value);
            else
                values[2] = new KeyValuePair<string, string>(EMP_GUID, new XElement("GUID").ToString());


            var request = buildRequest(4, values, stats);
            return getOutput(request, "11111111");
        }

        static string buildRequest(int requestType, KeyValuePair<string, string>[] values, XElement reqValue)
        {
            var req = new XElement("stats");
            req.SetAttributeValue(REQ_TYPE, requestType);

            // SetAttributeValue overwrites a repeated key and drops a null value; the result is
            // one line like <stats reqType="4" GUID="…" hw="…" EMPGUID="…">…</stats>.
            foreach (var val in values)
                req.SetAttributeValue(val.Key, val.Value);
            if (reqValue != null)
                req.Add(reqValue);
            return req.ToString(SaveOptions.DisableFormatting);
        }

        static unsafe XmlRequestOutput getOutput(string request, string smsNr)
        {
            string output;
            var err = new SUpdateErr();
            SUpdateXMLC data = new SUpdateXMLC();
            data.szIdent = smsNr;
            data.szURL = "";
            data.szInputXML = request;
            data.szOutputXML = null;

            NativeMethods.SendXML(ref data, true, ref err);

            if (err.iCode == 0)
            {
                output = new string(data.szOutputXML);
                // Only on success is the reply turned back into windows-1250 bytes and those bytes
                // decoded as UTF-8; a failed reply is kept as returned.
                output = Encoding.UTF8.GetString(Encoding.GetEncoding("windows-1250").GetBytes(output));
            }
            else
                output = new string(data.szOutputXML);
            return new XmlRequestOutput(err, output);
        }
    }


    public class XmlRequestOutput
    {
        private SUpdateErr _err;

        public SUpdateErr Err
        {
            get { return _err; }
        }
        private string _output;

        public string Output
        {
            get { return _output; }
        }

        public XmlRequestOutput(SUpdateErr err, string output)
        {
            _err = err;
            _output = output;
        }
    }
}
