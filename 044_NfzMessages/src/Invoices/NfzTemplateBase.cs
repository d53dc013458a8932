using System;
using System.Collections.Generic;

namespace NfzMessages.Invoices
{
    /// <summary>
    /// A settlement template of a month as the fund sends it: of declarations (Z_RDP) or of an
    /// invoice, with its positions and the invoice made from it.
    /// </summary>
    public class NfzTemplateBase
    {
        public enum NfzTemplateBaseType
        {
            Declaration,
            Invoice
        }

        /// <summary>
        /// The invoice that a correcting template corrects: its number and dates, its template
        /// positions, and the invoice positions made from them.
        /// </summary>
        public class NfzCorrectOriginalInvoice
        {
            private List<NfzInvoicePosition> _invoicePositions = new List<NfzInvoicePosition>();

            public string NfzOriginalDocumentNumber { get; set; }
            public DateTime? NfzOriginalDocumentSellDate { get; set; }
            public DateTime? NfzOringinalDocumentDate { get; set; }
            public List<NfzTemplatePosition> TemplatePositions { get; set; }

            public List<NfzInvoicePosition> InvoicePositions
            {
                get { return _invoicePositions; }
                set { _invoicePositions = value; }
            }

            public List<NfzInvoicePosition> InvoicePositionsToXml { get; set; }
        }

        private NfzCorrectOriginalInvoice _correctedInvoice = new NfzCorrectOriginalInvoice();

        public int ID { get; set; }
        public NfzTemplateBaseType TemplateType { get; set; }
        public string NfzTemplateId { get; set; }
        public NfzInvoiceBase.NfzInvoiceType NfzInvoiceType { get; set; }
        public int Year { get; set; }
        public int Month { get; set; }
        public List<NfzTemplatePositionBase> Positions { get; set; }

        public int TemplateMessageId { get; set; }
        public int? InvoiceMessageId { get; set; }
        public int? InvoiceFaktMessageID { get; set; }

        public bool IsInvoice { get; set; }
        public string InvoiceNumber { get; set; }
        public DateTime? InvoiceDate { get; set; }
        public DateTime DocumentDate { get; set; }
        public decimal? Sum { get; set; }
        public bool? IsVat { get; set; }
        public string Interpretation { get; set; }
        public string Remarks { get; set; }
        public int PaymentMethod { get; set; }
        public DateTime? PaymentDate { get; set; }

        public NfzCorrectOriginalInvoice CorrectedInvoice
        {
            get { return _correctedInvoice; }
            set { _correctedInvoice = value; }
        }

        /// <summary>
        /// The other templates that correct the same invoice.
        /// </summary>
        public List<NfzInvoiceTemplate> AnotherCorrects { get; set; }
    }
}
