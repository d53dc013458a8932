/*
 * Holds one year and month, a sub-type string and the list of message previews for that period.
 * The properties are plain get/set pairs with no checks or defaults, so the list stays null until
 * a caller assigns one.
 */
using System.Collections.Generic;

namespace NfzMessages.Commons
{
    public class MessageMonthYear
    {
        private int _year;
        private int _month;
        private List<NfzMessagePreview> _messages;
        private string _subType;
        public int Year
        {
            get { return _year; }
            set { _year = value; }
        }
        public int Month
        {
            get { return _month; }
            set { _month = value; }
        }
        public List<NfzMessagePreview> Messages
        {
            get { return _messages; }
            set { _messages = value; }
        }
        public string SubType
        {
            get { return _subType; }
            set { _subType = value; }
        }
    }
}
