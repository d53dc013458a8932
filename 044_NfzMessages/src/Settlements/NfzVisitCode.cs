using System;
using System.CodeDom;

namespace NfzMessages.Settlements
{
    /// <summary>
    /// Dictionary entry for a visit code with validity and dictionary-entry date ranges; null dates
    /// leave that end of the range open.
    /// </summary>
    public class NfzVisitCode
    {
        private int _iD;
        private string _code;
        private string _name;

        /// <summary>
        /// Kod świadczenia do sprawozdania FOZ
        /// </summary>
        private string _codeRefFOZ;

        /// <summary>
        /// Czy dane świadczenie zostało zastąpione nowym
        /// </summary>
        private int? _replacedbyIdx;

        private DateTime? _fromDate;
        private DateTime? _toDate;
        private DateTime? _dictFromDate;
        private DateTime? _dictToDate;

        public int ID
        {
            get { return _iD; }
            set { _iD = value; }
        }

        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        public string CodeName
        {
            get
            {
                // Reads through the properties, so a null Code or Name yields empty text around
                // the " - " separator.
                return string.Format("{0} - {1}", Code, Name);
            }
        }
        /// <summary>
        ///Ważne Od
        /// </summary>
        public DateTime? FromDate   
        {
            get { return _fromDate; }
            set { _fromDate = value; }
        }
        /// <summary>
        ///Ważne Do
        /// </summary>
        public DateTime? ToDate
        {
            get { return _toDate; }
            set { _toDate = value; }
        }
        /// <summary>
        /// Wprowadzony do słownika Od
        /// </summary>
        public DateTime? DictFromDate
        {
            get { return _dictFromDate; }
            set { _dictFromDate = value; }
        }
        /// <summary>
        /// Wprowadzony do słownika Do
        /// </summary>
        public DateTime? DictToDate
        {
            get { return _dictToDate; }
            set { _dictToDate = value; }
        }
        /// <summary>
        /// Zastąpione r przez
        /// </summary>
        public int? ReplacedbyIdx
        {
            get { return _replacedbyIdx; }
            set { _replacedbyIdx = value; }
        }
        /// <summary>
        /// Kod świadczenia do sprawozdania FOZ
        /// </summary>
        public string CodeRefFoz
        {
            get { return _codeRefFOZ; }
            set { _codeRefFOZ = value; }
        }
    }
}
