/*
 * Describes how one message type is sent: its code, version string, send type, encryption and
 * compression flags, e-mail and an XSD file id. The class is serializable and has no logic besides
 * its properties.
 */
namespace NfzMessages.Commons
{
    [System.Serializable]
    public class NfzMessageSetting
    {
        /// <summary>
        /// Lists the five message codes. "REF", "DEKL" and "SWIAD" are the ones NfzXmlToDisplay
        /// turns into specific file names. readonly fixes only the array reference, so the entries
        /// themselves can still be reassigned.
        /// </summary>
        public static readonly string[] MESSAGE_TYPES_CODES = new[]{"SWIAD","DEKL","ZBPOZ","LIOCZ","REF"};
        private bool _compression;
        private string _email;
        private bool _encryption;
        private string _messageCode;
        private string _sendType;
        /// <summary>
        /// A string here, unlike the int Version on NfzMessageBase.
        /// </summary>
        private string _version;
        private int _xsdFileID;

        public string MessageCode
        {
            get { return _messageCode; }
            set { _messageCode = value; }
        }
        public string Version
        {
            get { return _version; }
            set { _version = value; }
        }
        public string SendType
        {
            get { return _sendType; }
            set { _sendType = value; }
        }
        public bool Encryption
        {
            get { return _encryption; }
            set { _encryption = value; }
        }
        public bool Compression
        {
            get { return _compression; }
            set { _compression = value; }
        }
        public string Email
        {
            get { return _email; }
            set { _email = value; }
        }

        public int XsdFileID
        {
            get { return _xsdFileID; }
            set { _xsdFileID = value; }
        }
    }
}
