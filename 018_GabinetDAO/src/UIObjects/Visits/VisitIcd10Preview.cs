/*
 * Preview of an ICD-10 code attached to a visit, with its kind, validity dates, notes, XML payload
 * and a coexisting flag. Only Code and Name have *Encrypted setters that pass values through
 * ContextManager.DecryptString; every other member is stored as given.
 */
using System;
using System.Xml.Linq;

namespace GabinetDAO.UIObjects.Visits
{
    public class VisitIcd10Preview
    {
        private string _code;
        private DateTime? _fromDate;
        private string _icdKindCode;
        private string _name;
        private string _notes;
        private DateTime? _toDate;

        private string _type;
        private long _visitIcd10ID;
        private XElement _xmlData;

        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        public string CodeEncrypted
        {
            set { _code = ContextManager.DecryptString(value); }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string NameEncrypted
        {
            set { _name = ContextManager.DecryptString(value); }
        }

        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// Both dates are nullable, so an open range leaves either end null.
        /// </summary>
        public DateTime? FromDate
        {
            get { return _fromDate; }
            set { _fromDate = value; }
        }

        public DateTime? ToDate
        {
            get { return _toDate; }
            set { _toDate = value; }
        }

        public long VisitIcd10ID
        {
            get { return _visitIcd10ID; }
            set { _visitIcd10ID = value; }
        }

        public string IcdKindCode
        {
            get { return _icdKindCode; }
            set { _icdKindCode = value; }
        }

        public string Notes
        {
            get { return _notes; }
            set { _notes = value; }
        }

        /// <summary>
        /// The XElement is kept by reference, so changes made to it through the getter are visible
        /// through this object as well.
        /// </summary>
        public XElement XmlData
        {
            get { return _xmlData; }
            set { _xmlData = value; }
        }

        private bool _isCoexisting;

        public bool IsCoexisting
        {
            get { return _isCoexisting; }
            set { _isCoexisting = value; }
        }


    }
}
