using System;
using System.Linq;

namespace GabinetDAO.UIObjects.Visits
{
    /// <summary>
    /// The base model for printing object
    /// </summary>
    public class VisitItemHistoryBase
    {
        /// <summary>
        /// Holds one earlier visit entry. The date is kept as a DateTime and is formatted only when
        /// Date is read.
        /// </summary>
        private DateTime _beginDate;
        private string _text;
        private int _visitID;
        /// <summary>
        /// Date of printing to view
        /// </summary>
        public string Date { get {
            // ToShortDateString uses the current culture. Any exception is logged and the view
            // gets an empty string instead of an error.
            try
            {
                return _beginDate.ToShortDateString();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return String.Empty;
            }
        } }
        /// <summary>
        /// Begin date of visit
        /// </summary>
        public DateTime BeginDate
        {
            get { return _beginDate; }
            set { _beginDate = value; }
        }
        /// <summary>
        /// Text encrypted from server. Use it paramater to decrypt it
        /// </summary>
        public string TextEncrypted
        {
            // This is write-only. It decrypts the server value into the same field that Text
            // exposes, so setting either one replaces the other.
            set { _text = ContextManager.DecryptString(value); }
        }
        /// <summary>
        /// Text visible on view
        /// </summary>
        public string Text
        {
            get { return _text; }
            set { _text = value; }
        }

        /// <summary>
        /// id of visit
        /// </summary>
        public int VisitID
        {
            get { return _visitID; }
            set { _visitID = value; }
        }
    }
    /// <summary>
    /// The whole History of Interview
    /// </summary>
    public class InterviewHistory : VisitItemHistoryBase
    {
    }
}
