/*
 * Holds the data for a printed patient statement: stamps, a date range, document-type flags and
 * due flags, plus optional carer details and two Document objects. Unlike the other print data
 * classes here, it keeps no Original copies, does no decryption and does not override IsChanged.
 * Every property stores exactly what it is given.
 */
using System;
using GabinetCustomPrints;
using GabinetDAO.UIObjects.Patients;

namespace GabinetDAO.UIObjects.Visits
{
    /// <summary>
    /// Dane do wydruku oswiadczenia zdalcy
    /// </summary>
    public class PrintPatientStatement : PrintBase
    {
        private String _cellStamp;

        /// <summary>
        /// The date range is nullable, so either end can be absent, and nothing here checks that
        /// DateFrom is not after DateTo.
        /// </summary>
        private DateTime? _dateFrom;

        private DateTime? _dateTo;

        /// <summary>
        /// The document-type flags are independent booleans; nothing in this class keeps only one
        /// of them set.
        /// </summary>
        private Boolean _docIsDrivingLicence;

        private Boolean _docIsId;

        private Boolean _docIsPassport;

        private String _docStamp;

        private String _documentNumber;

        /// <summary>
        /// Each due flag is stored on its own, so several can be true at once.
        /// </summary>
        private Boolean _due18;

        private Boolean _dueDecision;

        private Boolean _dueHealtInsurance;

        private Boolean _duePregnancy;

        private DateTime _printDate;

        private Int32 _statementId;

        public String CellStamp
        {
            get { return _cellStamp; }
            set { _cellStamp = value; }
        }

        public DateTime? DateFrom
        {
            get { return _dateFrom; }
            set { _dateFrom = value; }
        }

        public DateTime? DateTo
        {
            get { return _dateTo; }
            set { _dateTo = value; }
        }

        public Boolean DocIsDrivingLicence
        {
            get { return _docIsDrivingLicence; }
            set { _docIsDrivingLicence = value; }
        }

        public Boolean DocIsId
        {
            get { return _docIsId; }
            set { _docIsId = value; }
        }

        public Boolean DocIsPassport
        {
            get { return _docIsPassport; }
            set { _docIsPassport = value; }
        }

        public String DocStamp
        {
            get { return _docStamp; }
            set { _docStamp = value; }
        }

        /// <summary>
        /// DocumentNumber1 exposes _documentNumber. Callers must use this name, since no
        /// DocumentNumber property is declared here.
        /// </summary>
        public String DocumentNumber1
        {
            get { return _documentNumber; }
            set { _documentNumber = value; }
        }

        public Boolean Due18
        {
            get { return _due18; }
            set { _due18 = value; }
        }

        /// <summary>
        /// Due67 has no explicit backing field, unlike the other due flags, and defaults to false.
        /// </summary>
        public Boolean Due67 { get; set; }

        public Boolean DueDecision
        {
            get { return _dueDecision; }
            set { _dueDecision = value; }
        }

        public Boolean DueHealtInsurance
        {
            get { return _dueHealtInsurance; }
            set { _dueHealtInsurance = value; }
        }

        public Boolean DuePregnancy
        {
            get { return _duePregnancy; }
            set { _duePregnancy = value; }
        }

        public DateTime PrintDate
        {
            get { return _printDate; }
            set { _printDate = value; }
        }

        public Int32 StatementId
        {
            get { return _statementId; }
            set { _statementId = value; }
        }

        public PatientSearchResult Carer { get; set; }

        /// <summary>
        /// The patient and the carer each get their own Document, and either may be null until it
        /// is set.
        /// </summary>
        public Document PatientDocument { get; set; }

        public Document CarerDocument { get; set; }

        public CARER_TYPE CarerType { get; set; }
    }

    /// <summary>
    /// Describes an identity document by mask, name and number, all kept as plain strings with no
    /// validation.
    /// </summary>
    public class Document
    {
        private String _mask;

        private String _name;

        private String _number;

        public String Mask
        {
            get { return _mask; }
            set { _mask = value; }
        }

        public String Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public String Number
        {
            get { return _number; }
            set { _number = value; }
        }
    }
}
