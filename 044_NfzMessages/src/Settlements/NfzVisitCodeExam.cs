/*
 * Describes one exam visit code dictionary entry: a code and a name, an exam category, optional
 * links to other entries by index, display flags and validity date ranges. CodeName builds the
 * label shown to users, and the static GetExamType turns a textual category code into the enum
 * used by ExamType.
 */
using System;

namespace NfzMessages.Settlements
{
    public class NfzVisitCodeExam
    {
        /// <summary>
        /// Only one category exists, so every successful GetExamType call yields Doctor; an unset
        /// ExamType also holds Doctor, the enum's zero value.
        /// </summary>
        public enum NfzVisitCodeExamType
        {
            Doctor
        }

        private int _iD;
        private string _code;
        private string _name;
        private NfzVisitCodeExamType _examType;
        private int? _parentID;
        private bool _selectable;
        private int? _visitCodeIDX;
        private int? _replacedbyIdx;

        private DateTime? _fromDate;
        private DateTime? _toDate;
        private DateTime? _dictFromDate;
        private DateTime? _dictToDate;

        private bool _toPeselReport;


        public int ID
        {
            get { return _iD; }
            set { _iD = value; }
        }

        /// <summary>
        ///Wyświetlana nazwa
        /// </summary>
        public string CodeName
        {
            get
            {
                // Codes longer than two characters are shown with the name, so ABC and Visit give
                // "ABC - Visit"; codes of two characters or fewer show only the name. A null code
                // makes this getter throw.
                if (_code.Length > 2)
                {
                    return string.Format("{0} - {1}", _code, _name);
                }
                else
                {
                    return _name;
                }
            }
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

        public NfzVisitCodeExamType ExamType
        {
            get { return _examType; }
            set { _examType = value; }
        }
        public int? ParentId
        {
            get { return _parentID; }
            set { _parentID = value; }
        }
        public bool Selectable
        {
            get { return _selectable; }
            set { _selectable = value; }
        }

        public bool ToPeselReport
        {
            get { return _toPeselReport; }
            set { _toPeselReport = value; }
        }

        public int? VisitCodeIdx
        {
            get
            {
                return _visitCodeIDX;
            }
            set
            {
                _visitCodeIDX = value;
            }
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

        public static NfzVisitCodeExamType GetExamType(string code)
        {
            switch (code)
            {
                case "POZD": return NfzVisitCodeExamType.Doctor;
                // Only the exact, case-sensitive string POZD is accepted; any other value, null
                // included, throws ArgumentOutOfRangeException built from the code, or from a
                // fixed placeholder when the code is null.
                default: throw new ArgumentOutOfRangeException("Unknown type : " + (code ?? "<<<NULL>>>")); 
            }
        }
    }
}
