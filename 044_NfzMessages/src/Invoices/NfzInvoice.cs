using System;
using System.Collections.Generic;
using System.Xml.Linq;
using NfzMessages.Declarations;

namespace NfzMessages.Invoices {
    /// <summary>
    /// faktura NFZ.
    /// </summary>
    public class NfzInvoice:NfzInvoiceBase {
        #region Declaration
        /// <summary>
        /// For correcting invoices, this points to the corrected invoice so the right document can
        /// be printed.
        /// </summary>
        private NfzInvoice _nfzInvoiceForPrint;
        private NfzInvoiceTemplate _invoiceTemplate;
        /// <summary>
        /// Positions stays null until assigned.
        /// </summary>
        private List<NfzInvoicePosition> _positions;
        private NfzTemplateBaseMessage.CountingKinds _countingKind;
        /// <summary>
        /// XmlContent holds the service element, while XmlFaktContent holds the whole invoice file.
        /// </summary>
        private XElement _xmlContent;
        private XElement _xmlFaktContent;
        private string _citySigned;
        private string _interpretation;
        private string _sellerName;
        private string _sellerNip;
        private string _sellerStreet;
        private string _sellerTranscode;
        private string _sellerCity;
        private string _payerName;
        private string _payerAddress;
        private NfzSettlementDeclarationsData _nfzDeclarationsData;
        /// <summary>
        /// Only correcting invoices carry this date of the invoice being corrected.
        /// </summary>
        private Nullable<DateTime> _originalDocumentDate;
        /// <summary>
        /// Declarations already settled for the same sale month, referenced by a correction.
        /// </summary>
        private List<NfzSettlementDeclarationsData> _previousDeclInvoices;
        #endregion

        #region Properties
        /// <summary>
        /// szablon faktury
        /// </summary>
        public NfzInvoiceTemplate InvoiceTemplate {
            get { return _invoiceTemplate; }
            set { _invoiceTemplate = value; }
        }

        /// <summary>
        /// lista pozycji
        /// </summary>
        public List<NfzInvoicePosition> Positions {
            get { return _positions; }
            set { _positions = value; }
        }

        /// <summary>
        /// sposób rozliczania
        /// </summary>
        public NfzTemplateBaseMessage.CountingKinds CountingKind { 
            get { return _countingKind; }
            set { _countingKind = value; }
        }

        /// <summary>
        /// zawartość pola swiad
        /// </summary>
        public XElement XmlContent {
            get { return _xmlContent; }
            set { _xmlContent = value; }
        }

        /// <summary>
        /// dane deklaracji
        /// </summary>
        public NfzSettlementDeclarationsData NfzDeclarationsData {
            get { return _nfzDeclarationsData; }
            set { _nfzDeclarationsData = value; }
        }

        /// <summary>
        /// zawartość pliku fakt.xml
        /// </summary>
        public XElement XmlFaktContent {
            get { return _xmlFaktContent; }
            set { _xmlFaktContent = value; }
        }

        /// <summary>
        /// miejscowość wystawienia faktury
        /// </summary>
        public string CitySigned {
            get { return _citySigned; }
            set { _citySigned = value; }
        }

        /// <summary>
        /// interpretacja
        /// </summary>
        public string Interpretation {
            get { return _interpretation; }
            set { _interpretation = value; }
        }

        /// <summary>
        /// miasto (adres spr.)
        /// </summary>
        public string SellerCity {
            get { return _sellerCity; }
            set { _sellerCity = value; }
        }

        /// <summary>
        /// kod pocztowy (adres spr.)
        /// </summary>
        public string SellerTranscode {
            get { return _sellerTranscode; }
            set { _sellerTranscode = value; }
        }

        /// <summary>
        /// ulica (adres spr.)
        /// </summary>
        public string SellerStreet {
            get { return _sellerStreet; }
            set { _sellerStreet = value; }
        }

        /// <summary>
        /// NIP (spr.)
        /// </summary>
        public string SellerNip {
            get { return _sellerNip; }
            set { _sellerNip = value; }
        }

        /// <summary>
        /// nazwa sprzedającego
        /// </summary>
        public string SellerName {
            get { return _sellerName; }
            set { _sellerName = value; }
        }

        /// <summary>
        /// adres płatnika
        /// </summary>
        public string PayerAddress {
            get { return _payerAddress; }
            set { _payerAddress = value; }
        }

        /// <summary>
        /// nazwa płatnika
        /// </summary>
        public string PayerName {
            get { return _payerName; }
            set { _payerName = value; }
        }

        /// <summary>
        /// data faktury, którą jest korygowana będą wykorzystane w interpretacji faktury tylko dla faktur korygujących
        /// </summary>
        public Nullable<DateTime> OriginalDocumentDate {
            get { return _originalDocumentDate; }
            set { _originalDocumentDate = value; }
        }

        /// <summary>
        /// informacje o deklaracjach korygowanych czyli tych dla których rozliczono korektę za ów miesiąc sprzedaży
        /// </summary>
        public List<NfzSettlementDeclarationsData> PreviousDeclInvoices {
            get { return _previousDeclInvoices; }
            set { _previousDeclInvoices = value; }
        }
        
        /// <summary>
        /// obiekt faktury, która jest korygowana - wykorzystane do druku odpowiedniej faktury np. agreementu
        /// </summary>
        public NfzInvoice NfzInvoiceForPrint {
            get { return _nfzInvoiceForPrint; }
            set { _nfzInvoiceForPrint = value; }
        }

        /// <summary>
        /// data otrzymania zgłoszenia
        /// </summary>
        public DateTime DeliveryDate {
            // The last day of the sale month, for example SaleYear 2020 and SaleMonth 2 give 29
            // Feb 2020. SaleMonth must be 1 to 12 and SaleYear valid, or the constructor throws.
            get { return new DateTime(SaleYear, SaleMonth, 1).AddMonths(1).AddDays(-1); }
        }
        #endregion
    }
}
