/*
 * Holds the export, send, confirmation and verification dates of one message, each with the staff
 * string recorded for that step, plus the message id. The properties are plain get/set pairs.
 */
using System;

namespace NfzMessages.Commons
{
    public class NfzMessagePreview 
    {
        /// <summary>
        /// The DateTime fields are not nullable, so a step that never happened reads as
        /// DateTime.MinValue, not null.
        /// </summary>
        private DateTime _exportDate;
        private int _id;
        private string _exportStaff;
        private DateTime _sendDate;
        private string _sendStaff;
        private DateTime _confirmationDate;
        private string _confirmationStaff;
        private DateTime _verificationDate;
        private string _verificationStaff;

        public DateTime ExportDate
        {
            get { return _exportDate; }
            set { _exportDate = value; }
        }

        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public string ExportStaff
        {
            get { return _exportStaff; }
            set { _exportStaff = value; }
        }

        public DateTime SendDate
        {
            get { return _sendDate; }
            set { _sendDate = value; }
        }

        public string SendStaff
        {
            get { return _sendStaff; }
            set { _sendStaff = value; }
        }

        public DateTime ConfirmationDate
        {
            get { return _confirmationDate; }
            set { _confirmationDate = value; }
        }

        public string ConfirmationStaff
        {
            get { return _confirmationStaff; }
            set { _confirmationStaff = value; }
        }

        public DateTime VerificationDate
        {
            get { return _verificationDate; }
            set { _verificationDate = value; }
        }

        public string VerificationStaff
        {
            get { return _verificationStaff; }
            set { _verificationStaff = value; }
        }
    }
}
