/*
 * Carries one installation's settings for exchanging messages with the payer. These are sender and
 * receiver identifiers, a shared message setting plus per-key message settings, mail account
 * details, and POP and SMTP server, port and SSL options. Every property stores and returns its
 * field unchanged, except that two sender properties fall back to fixed text when unset. No value
 * is checked here, so ports, identifiers and server names are used exactly as assigned.
 */
using System.Collections.Generic;

namespace NfzMessages.Commons
{
    /// <summary>
    /// Every private field below, including the account password, is part of the serialized form,
    /// so renaming or retyping a field changes what older serialized data maps to.
    /// </summary>
    [System.Serializable]
    public class NfzCommunicationSetting
    {
        private string _instalationID;
        private string _instituteContact;
        private string _instituteID;
        private string _receiverID;
        private string _senderAddInf;
        private string _senderContact;
        private string _senderID;
        private string _senderIDType;
        private string _senderInfID;
        private string _payerCode;
        private NfzMessageSetting _commonMessageSettings;
        /// <summary>
        /// Keyed by a string, with no restriction on keys here, so a lookup for a code that was
        /// never added finds nothing.
        /// </summary>
        private Dictionary<string, NfzMessageSetting> _messageSettings;
        private bool _useCommonSetting;
        private string _accountName;
        private string _accountPassword;
        private string _email;
        private int _popPort;
        private string _popServer;
        private bool _popUseSsl;
        private int _smtpPort;
        private string _smtpServer;
        private bool _smtpUseSsl;
        public string ReceiverID
        {
            get { return _receiverID; }
            set { _receiverID = value; }
        }
        public string SenderInfID
        {
            get { return _senderInfID; }
            set { _senderInfID = value; }
        }
        public string SenderID
        {
            get { return _senderID; }
            set { _senderID = value; }
        }
        public string SenderAddInf
        {
            // Only null falls back to the fixed sender label; an empty string is returned as it
            // is, because ?? replaces null alone.
            get { return _senderAddInf??"eMPendium beta"; }
            set { _senderAddInf = value; }
        }
        public string SenderContact
        {
            // The same null-only fallback, here to a fixed contact address, so this property never
            // returns null.
            get { return _senderContact??"kontakt@producent.example"; }
            set { _senderContact = value; }
        }
        public string SenderIDType
        {
            get { return _senderIDType; }
            set { _senderIDType = value; }
        }
        public string InstituteID
        {
            get { return _instituteID; }
            set { _instituteID = value; }
        }
        public string InstalationID
        {
            get { return _instalationID; }
            set { _instalationID = value; }
        }
        public string InstituteContact
        {
            get { return _instituteContact; }
            set { _instituteContact = value; }
        }
        public bool UseCommonSetting
        {
            get { return _useCommonSetting; }
            set { _useCommonSetting = value; }
        }
        public NfzMessageSetting CommonMessageSettings
        {
            get { return _commonMessageSettings; }
            set { _commonMessageSettings = value; }
        }
        public Dictionary<string, NfzMessageSetting> MessageSettings
        {
            get { return _messageSettings; }
            set { _messageSettings = value; }
        }
        public string AccountName
        {
            get { return _accountName; }
            set { _accountName = value; }
        }
        public string AccountPassword
        {
            get { return _accountPassword; }
            set { _accountPassword = value; }
        }
        public string Email
        {
            get { return _email; }
            set { _email = value; }
        }
        public string SmtpServer
        {
            get { return _smtpServer; }
            set { _smtpServer = value; }
        }
        /// <summary>
        /// An int with no range check; when the port was never set it reads as 0.
        /// </summary>
        public int SmtpPort
        {
            get { return _smtpPort; }
            set { _smtpPort = value; }
        }
        public bool SmtpUseSsl
        {
            get { return _smtpUseSsl; }
            set { _smtpUseSsl = value; }
        }
        public string PopServer
        {
            get { return _popServer; }
            // Stores the value unchanged; nothing else happens on assignment.
            set
            {
                _popServer = value;
            }
        }
        /// <summary>
        /// Defaults to 0 when never set, like SmtpPort, and no range is checked.
        /// </summary>
        public int PopPort
        {
            get { return _popPort; }
            set { _popPort = value; }
        }
        public bool PopUseSsl
        {
            get { return _popUseSsl; }
            set { _popUseSsl = value; }
        }
        public string PayerCode
        {
            get { return _payerCode; }
            set { _payerCode = value; }
        }
    }
}
