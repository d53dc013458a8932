/*
 * Describes a document that supports an entitlement: its dates, numbers, issuer and codes. The
 * constants give the string values used to name document types. The class only stores values;
 * nothing here checks DocumentCode against the constants or compares the dates with each other.
 */
using System;

namespace NfzMessages.Patients
{
    public class NfzPatientEntitlementDocument
    {
        /// <summary>
        /// These string values name the kinds of document. Comparisons against them are ordinal and
        /// case-sensitive if a caller uses plain string equality.
        /// </summary>
        public const string TYPE_KARTA = "karta";
        public const string TYPE_EKUZ = "ekuz";
        public const string TYPE_KARTA_POLAKA = "karta-polaka";
        public const string TYPE_DOKUM_INNE_UPRAW = "dokum-inne-upraw";
        public const string TYPE_DECYZJA = "decyzja";
        public const string TYPE_CERTYFIKAT="certyfikat";
        public const string TYPE_POSWIADCZ="poswiadcz";
        public const string TYPE_DRUK_E = "druk-e";
        public const string TYPE_RMUA="rmua";
        public const string TYPE_LEG_UBEZP="leg-ubezp";
        public const string TYPE_LEG_EM = "leg-em";
        public const string TYPE_ZGLOSZENIE="zgloszenie";
        public const string TYPE_ZASWIADCZENIE = "zaswiadczenie";
        public const string TYPE_OSWIADCZENIE = "oswiadczenie";
        private int _id;
        /// <summary>
        /// All dates are nullable; null means the value was not supplied.
        /// </summary>
        private DateTime? _dateFrom;

        public DateTime? DateFrom
        {
            get { return _dateFrom; }
            set { _dateFrom = value; }
        }

        private DateTime? _dateTo;

        public DateTime? DateTo
        {
            get { return _dateTo; }
            set { _dateTo = value; }
        }
        private string _certNumber;

        public string CertNumber
        {
            get { return _certNumber; }
            set { _certNumber = value; }
        }
        private DateTime? _date;

        public DateTime? Date
        {
            get { return _date; }
            set { _date = value; }
        }
        private string _documentName;

        public string DocumentName
        {
            get { return _documentName; }
            set { _documentName = value; }
        }

        private string _documentNumber;

        public string DocumentNumber
        {
            get { return _documentNumber; }
            set { _documentNumber = value; }
        }
        private string _issuer;

        public string Issuer
        {
            get { return _issuer; }
            set { _issuer = value; }
        }

        private string _workNumber;

        public string WorkNumber
        {
            get { return _workNumber; }
            set { _workNumber = value; }
        }

        private string _eFormCode;

        /// <summary>
        /// Lower-case property name kept as is. It backs _eFormCode and has no connection to
        /// DocumentCode.
        /// </summary>
        public string eFormCode
        {
            get { return _eFormCode; }
            set { _eFormCode = value; }
        }

        private string _documentCode;

        public string DocumentCode
        {
            get { return _documentCode; }
            set { _documentCode = value; }
        }

        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }
    }
}
