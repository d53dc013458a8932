/*
 * Pairs a generated XML message with the details needed to name the file it is saved to: payer and
 * institute codes, generation date, period and declaration types. FileNameToSave chooses a naming
 * pattern by message code. Only "REF", "DEKL" and "SWIAD" get structured names, and any other
 * code, including null, gets the message id with ".xml".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace NfzMessages.Commons
{
    public class NfzXmlToDisplay
    {
        private int _messageID;
        private DateTime _genDate;
        private XElement _fileContent;
        private string _messageCode;
        private string _instituteCode;
        private string _payerCode;
        private int? _month;
        private int? _year;
        private List<string> _declarationTypes;
        
        public XElement FileContent
        {
            get { return _fileContent; }
            set { _fileContent = value; }
        }
        public string MessageCode
        {
            get { return _messageCode; }
            set { _messageCode = value; }
        }
        public string InstituteCode
        {
            get { return _instituteCode; }
            set { _instituteCode = value; }
        }
        public string PayerCode
        {
            get { return _payerCode; }
            set { _payerCode = value; }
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
        public List<string> DeclarationTypes
        {
            get { return _declarationTypes; }
            set { _declarationTypes = value; }
        }
        public string FileNameToSave
        {
            get { return getFileToSave(); }
        }

        private string InstituteCodeToFileName
        {
            // Replaces each "/" with "-" so the institute code can appear in a file name.
            // InstituteCode must not be null for the three structured names.
            get { return InstituteCode.Replace("/", "-"); }
        }

        public int MessageID
        {
            get { return _messageID; }
            set { _messageID = value; }
        }

        public DateTime GenDate
        {
            get { return _genDate; }
            set { _genDate = value; }
        }

        private string getFileToSave()
        {
            // A null _messageCode falls through to default, because switch on a null string
            // matches no case.
            switch (_messageCode)
            {
                case "REF":
                    return getRefName();
                case "DEKL":
                    return getDeclName();
                case "SWIAD":
                    return getVisitName();
                default:
                    return string.Format("{0}.xml", MessageID);
            }
        }

        /// <summary>
        /// For example, payer 07, institute 12/345 and id 9 give
        /// "07R_12-345_&lt;yyyyMMdd&gt;_REF_9.xml", with the date taken from GenDate.
        /// </summary>
        private string getRefName()
        {
            return string.Format("{0}R_{1}_{2}_REF_{3}.xml",
                _payerCode, InstituteCodeToFileName, _genDate.ToString("yyyyMMdd"), _messageID);
        }
        private string getVisitName()
        {
            return string.Format("{0}R_{1}_{2}_SWIAD_{3}.xml",
                _payerCode, InstituteCodeToFileName, _genDate.ToString("yyyyMMdd"), _messageID);
        }
        /// <summary>
        /// The month is padded to two digits right after the year, so month 3 is written "03". A
        /// null year or month formats as empty. A single declaration type is used as it is, while
        /// zero or several types give "PO". _declarationTypes must not be null.
        /// </summary>
        private string getDeclName()
        {
            return string.Format("{0}R_{1}_{2}{3:00}_{4}_{5}.xml",
                _payerCode, InstituteCodeToFileName, _year, _month,
                _declarationTypes.Count == 1 ? _declarationTypes.First() : "PO", _messageID);
        }

    }
}
