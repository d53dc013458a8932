using System;
using NfzMessages.Messages;
using NfzMessages.Contracts;

namespace NfzMessages.Invoices {
    /// <summary>
    /// klasa bazowa dla klasy NfzInvoice. Definicja Nagłówka faktury.
    /// </summary>
    public class NfzInvoiceBase {
        #region Declarations

        private string _number;
        private NfzInvoiceType _documentType;
		private NfzInvoiceTemplate.NfzAccountType _settlementKind;
        private string _contractCode;
        private string _description;
        private int _accountingYear;
        private string _remarks;
        /// <summary>
        /// Nullable, because a document may have no payment term.
        /// </summary>
        private Nullable<DateTime> _paymentDate;
        /// <summary>
        /// Payment method is stored as a raw code number.
        /// </summary>
        private int _paymentMethod;
        private DateTime _documentDate;
        private string _payerCode;
        /// <summary>
        /// The numbering starts at 1, so Invoice = 1 through CorrectingInvoiceAgreement = 4; 0
        /// matches no member and is also the default of an unset field.
        /// </summary>
        public enum NfzInvoiceType { Invoice = 1, CorrectingInvoice, InvoiceAgreement, CorrectingInvoiceAgreement }
        /// <summary>
        /// Filled only for correcting documents; empty for ordinary invoices.
        /// </summary>
        private string _originalDocumentNumber;
        /// <summary>
        /// AccountingYear and AccountingMonth give the settlement period, which is kept apart from
        /// SaleYear and SaleMonth.
        /// </summary>
        private int _accountingMonth;
        private int _saleMonth;
        private int _saleYear;
        /// <summary>
        /// Total value of the whole document; decimal avoids rounding errors in money.
        /// </summary>
        private decimal _amount;
        #endregion

        #region Properties

        /// <summary>
        /// numer dokumantu
        /// </summary>
        public string Number {
            get { return _number; }
            set { _number = value; }
        }

        /// <summary>
        /// typ dokumentu
        /// </summary>
        public NfzInvoiceType DocumentType {
            get { return _documentType; }
            set { _documentType = value; }
        }

        /// <summary>
        /// rodzaj rozliczenia (enum uchwały X/21)
        /// </summary>
        public NfzInvoiceTemplate.NfzAccountType SettlementKind {
            get { return _settlementKind; }
            set { _settlementKind = value; }
        }

        /// <summary>
        /// numer faktury pierwotnej (tylko dla korygujących został wypełniany)
        /// </summary>
        public string OriginalDocumentNumber {
            get { return _originalDocumentNumber; }
            set { _originalDocumentNumber = value; }
        }

        /// <summary>
        /// kod płatnika z 25 rozdz
        /// </summary>
        public string PayerCode {
            get { return _payerCode; }
            set { _payerCode = value; }
        }

        /// <summary>
        /// kod umowy
        /// </summary>
        public string ContractCode {
            get { return _contractCode; }
            set { _contractCode = value; }
        }

        /// <summary>
        /// string znajdujący się w dokumencie
        /// </summary>
        public string Description {
            get { return _description; }
            set { _description = value; }
        }
        
        /// <summary>
        /// rok rozliczeniowy
        /// </summary>
        public int AccountingYear {
            get { return _accountingYear; }
            set { _accountingYear = value; }
        }

        /// <summary>
        /// miesiąc rozliczeniowy
        /// </summary>
        public int AccountingMonth {
            get { return _accountingMonth; }
            set { _accountingMonth = value; }
        }

        /// <summary>
        /// uwagi do dokumentu
        /// </summary>
        public string Remarks { 
            get { return _remarks; }
            set { _remarks = value; }
        }

        /// <summary>
        /// termin płatności
        /// </summary>
        public Nullable<DateTime> PaymentDate {
            get { return _paymentDate; }
            set { _paymentDate = value; }
        }

        /// <summary>
        /// rodzaj płatności
        /// </summary>
        public int PaymentMethod {
            get { return _paymentMethod; }
            set { _paymentMethod = value; }
        }

        /// <summary>
        /// data dokumentu
        /// </summary>
        public DateTime DocumentDate{
            get { return _documentDate; }
            set { _documentDate = value; }
        }

        /// <summary>
        /// miesiąc sprzedaży
        /// </summary>
        public int SaleMonth {
            get { return _saleMonth; }
            set { _saleMonth = value; }
        }

        /// <summary>
        /// rok sprzedaży
        /// </summary>
        public int SaleYear {
            get { return _saleYear; }
            set { _saleYear = value; }
        }

        /// <summary>
        /// wartośc całego dokumentu
        /// </summary>
        public decimal Amount {
            get { return _amount; }
            set { _amount = value; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// tworzy obiekt typu NfzInvoiceType na podstawie liczby
        /// </summary>
        /// <param name="i">liczba całkowita</param>
        /// <returns>obiekt typu NfzInvoiceType</returns>
        public static NfzInvoiceType GetInvoiceType(int i) {
            try {
                // Casting an int to an enum never throws, so any number, such as 0 or 9, is
                // returned as an undefined value and the catch never runs.
                return (NfzInvoiceType) i;
            }catch(Exception){
                throw new ArgumentOutOfRangeException(String.Format("Incorrect value: {0}!!!", i));    
            }
            
        }
        #endregion
    }
}
