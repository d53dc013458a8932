/*
 * Holds the fields shared by every message kind here: identifiers, status, creation date, version,
 * an optional month and year, a message code and invoice data. StatusText turns the status enum
 * into fixed Polish labels for display. Derived classes read Status to drive their button
 * visibility and summary text.
 */
using System;

namespace NfzMessages.Commons
{
    public class NfzMessageBase
    {
        /// <summary>
        /// The explicit numbers order the stages. NfzVisitsMessage.SetStatus takes the maximum over
        /// its child messages, so it depends on later stages having larger values.
        /// </summary>
        public enum NfzMessageStatus
        {
            WaitForGenerate = 0, 
            WaitingForSend = 1, 
            Sent = 2, 
            ReceivedByPayer = 3, 
            Confirmed = 4, 
            Validated = 5, 
            DataToInvoiceReceived = 6
        }

        private int _iD;
        private int _customID;
        private NfzMessageStatus _status;
        private DateTime _createdDate;
        private int _version;
        /// <summary>
        /// Nullable because not every message is tied to a month; the same holds for _year.
        /// </summary>
        private int? _month;
        private int? _year;
        private string _messageCode;
        private string _invoiceNumber;
        private DateTime? _invoiceDate;

        public int ID
        {
            get { return _iD; }
            set { _iD = value; }
        }

        public int CustomId
        {
            get { return _customID; }
            set { _customID = value; }
        }

        public NfzMessageStatus Status
        {
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// Each defined status maps to one fixed label, for example Sent gives "Wysłany". A value
        /// cast from an undefined number throws ArgumentOutOfRangeException. Assignments are
        /// discarded.
        /// </summary>
        public string StatusText
        {
            get { switch (_status)
                {
                    case NfzMessageStatus.WaitForGenerate:
                        return "Do wygenerowania";
                    case NfzMessageStatus.WaitingForSend:
                        return "Wygenerowany";
                    case NfzMessageStatus.Sent:
                        return "Wysłany";
                    case NfzMessageStatus.ReceivedByPayer:
                        return "Odebrany przez NFZ";
                    case NfzMessageStatus.Confirmed:
                        return "Odebrano potwierdzenie";
                    case NfzMessageStatus.Validated:
                        return "Zwalidowano dane";
                    case NfzMessageStatus.DataToInvoiceReceived:
                        return "Odebrano dane do rachunku";
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
            set {  }
        }
        public DateTime CreatedDate
        {
            get { return _createdDate; }
            set { _createdDate = value; }
        }
        public int? Month
        {
            get { return _month; }
            set { _month = value; }
        }
        public int? Year
        {
            get { return _year; }
            set { _year = value; }
        }
        public int Version
        {
            get { return _version; }
            set { _version = value; }
        }
        public string MessageCode
        {
            get { return _messageCode; }
            set { _messageCode = value; }
        }

        public string InvoiceNumber
        {
            get { return _invoiceNumber; }
            set { _invoiceNumber = value; }
        }

        public DateTime? InvoiceDate
        {
            get { return _invoiceDate; }
            set { _invoiceDate = value; }
        }
    }
}
