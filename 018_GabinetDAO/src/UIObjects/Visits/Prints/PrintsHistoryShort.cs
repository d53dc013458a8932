using System;
using System.Windows.Forms;

namespace GabinetDAO.UIObjects.Visits.Prints
{
    /// <summary>
    /// Model for the history of prints
    /// </summary>
    public class PrintsHistoryShort
    {
        #region Fields
        /// <summary>
        /// These two fields are never read. The Decrypted setters write into _printName and
        /// _printDoc instead.
        /// </summary>
        private string _printDocDecrypted;
        private string _printNameDecrypted;
        private DateTime _printDate;
        private String _printDoc;
        private string _printName;
        private string _printCode;
        private int _printId;
        private string _printDateString;
        private int _customPrintId;
        #endregion
        /// <summary>
        /// Primary key
        /// </summary>
        public int PrintId
        {
            get { return this._printId; }
            set { this._printId = value; }
        }
        /// <summary>
        /// Code of print for getting appropiate print data
        /// </summary>
        public string PrintCode
        {
            get { return this._printCode; }
            set { this._printCode = value; }
        }
        /// <summary>
        /// Title of print
        /// </summary>
        public string PrintName
        {
            get { return this._printName; }
            set { this._printName = value; }
        }
        public string PrintDoc
        {
            get { return this._printDoc; }
            set { this._printDoc = value; }
        }
        /// <summary>
        /// Date
        /// </summary>
        public DateTime PrintDate
        {
            get { return this._printDate; }
            // Setting the date also overwrites PrintDateString with a dd-MM-yyyy form. For
            // example, 5 March 2021 becomes "05-03-2021".
            set { this._printDate = value; 
            // A custom format with explicit digits, so the day-month order does not follow the
            // culture. The separator is a literal "-".
            this._printDateString = value.ToString("dd-MM-yyyy");
            }
        }
        /// <summary>
        /// Encrypted data server send to client. Use this parametr to decrypt it
        /// </summary>
        public string PrintNameDecrypted
        {
            // Despite the name, this takes the encrypted value and stores its decrypted form as
            // PrintName.
            set { this._printName = ContextManager.DecryptString(value); }
        }
        public string PrintDocDecrypted
        {
            set { this._printDoc = ContextManager.DecryptString(value); }
        }
        /// <summary>
        /// This can be set on its own, but the next PrintDate assignment replaces it.
        /// </summary>
        public string PrintDateString
        {
            get { return this._printDateString; }
            set { this._printDateString = value; }
        }
    }
}
