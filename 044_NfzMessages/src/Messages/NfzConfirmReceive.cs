/*
 * Holds the receipt confirmation for a message: its type, a numeric version, sender ids, the
 * message id, a date and an NfzMessageError, all stored as assigned.
 */
using System;

namespace NfzMessages.Messages
{
    public class NfzConfirmReceive
    {
        private string _type;
        /// <summary>
        /// An int here, while NfzMessageHeader keeps Version as a string, so copying between the
        /// two needs a conversion.
        /// </summary>
        private int _version;
        private string _senderID;
        private string _senderInstalationID;
        private int _messageID;
        /// <summary>
        /// Not nullable, so an unset date reads as DateTime.MinValue.
        /// </summary>
        private DateTime _date;
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private NfzMessageError _error;

        public string Type
        {
            set { _type = value; }
            get { return _type; }
        }

        public int Version
        {
            set { _version = value; }
            get { return _version; }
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

        public NfzMessageError Error
        {
            set { _error = value; }
            get { return _error; }
        }
    }
}
