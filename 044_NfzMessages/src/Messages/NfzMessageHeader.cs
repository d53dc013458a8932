/*
 * Holds a message header with type and version strings, receiver and sender ids and their
 * installation ids, two message ids, a date and an optional institute block, all stored as
 * assigned without checks.
 */
using System;

namespace NfzMessages.Messages
{
    public class NfzMessageHeader
    {
        private string _type;
        /// <summary>
        /// A string, unlike the int Version of NfzConfirmReceive.
        /// </summary>
        private string _version;
        private string _receiverID;
        private string _receiverInstalationID;
        private string _senderID;
        private string _senderInstalationID;
        /// <summary>
        /// Both message ids are ints that read 0 until set; MessageId and ReceiverMessageId are
        /// independent fields.
        /// </summary>
        private int _messageID;
        private int _receiverMessageID;
        /// <summary>
        /// Not nullable, so an unset header date reads as DateTime.MinValue.
        /// </summary>
        private DateTime _date;
        /// <summary>
        /// Null until assigned; the institute ids are kept in NfzMessageHeaderInstitute, not in the
        /// header itself.
        /// </summary>
        private NfzMessageHeaderInstitute _institute;
        public string Type
        {
            set { _type = value; }
            get { return _type; }
        }
        public string Version
        {
            set { _version = value; }
            get { return _version; }
        }

        public string ReceiverId
        {
            set { _receiverID = value; }
            get { return _receiverID; }
        }
        public string ReceiverInstalationId
        {
            set { _receiverInstalationID = value; }
            get { return _receiverInstalationID; }
        }

        public string SenderId
        {
            set { _senderID = value; }
            get { return _senderID; }
        }
        public string SenderInstalationId
        {
            set { _senderInstalationID = value; }
            get { return _senderInstalationID; }
        }
        public int MessageId
        {
            set { _messageID = value; }
            get { return _messageID; }
        }
        public DateTime Date
        {
            set { _date = value; }
            get { return _date; }
        }        

        public  NfzMessageHeaderInstitute Institute
        {
            get { return _institute; }
            set { _institute = value; }
        }

        public int ReceiverMessageId
        {
            get { return _receiverMessageID; }
            set { _receiverMessageID = value; }
        }
    }
}
