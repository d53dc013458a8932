/*
 * Groups three settable values with no logic: parsed settlement declaration data, an XML element,
 * and a message read result exposed as Header. Nothing links them, so callers must keep them
 * consistent.
 */
using System.Xml.Linq;
using NfzMessages.Messages;

namespace NfzMessages.Declarations
{
    public class NfzSettlementDeclarationResult
    {
        private NfzSettlementDeclarationsData _data;
        private XElement _xmlData;
        private NfzMessageReadResult _header;

        public NfzSettlementDeclarationsData Data
        {
            get { return _data; }
            set { _data = value; }
        }

        public XElement XmlData
        {
            get { return _xmlData; }
            set { _xmlData = value; }
        }

        public NfzMessageReadResult Header
        {
            get { return _header; }
            set { _header = value; }
        } 
    }
}
