using System.Xml.Linq;

namespace NfzMessages.Messages
{
    /// <summary>
    /// A message file as read: its path, its header and its root element.
    /// </summary>
    public class NfzMessageReadResult
    {
        public string FilePath { get; set; }
        public NfzMessageHeader Header { get; set; }
        public XElement XmlData { get; set; }
    }
}
