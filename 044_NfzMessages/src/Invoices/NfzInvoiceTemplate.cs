/*
 * Describes one invoice template built on NfzTemplateBase: identifiers, account type, counting
 * settings, invoice lines, template positions, and links to an existing template and a correction
 * template of the same class. Two properties are derived for display. ImportDisabledVisibility
 * maps the ImportDisabled flag to a WPF Visibility, and NfzTemplateTypeText maps the invoice type
 * to a label and throws for any type it does not list. The setters of both discard assigned
 * values.
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace NfzMessages.Invoices
{
    public class NfzInvoiceTemplate : NfzTemplateBase
    {
        private bool _importDisabled;
        private long _nfzID;
        private long? _nfzOriginalDocumentID;
        private List<NfzInvoicePosition> _invoicePositions;
        private List<NfzTemplatePosition> _templatePositions;
        private NfzAccountType _accountType;
        private int _countingID;
        private DateTime _invoiceGenerationDate;
        
        /// <summary>
        /// Reuses the enums nested in NfzTemplateBaseMessage, so a template carries the same kind
        /// of counting settings as the message.
        /// </summary>
        private NfzTemplateBaseMessage.CountingGetMode _genMode;
        private NfzTemplateBaseMessage.CountingKinds _countingKind;

        /// <summary>
        /// Members run from 1 to 14 with no member for 0, which is the default value of the
        /// _accountType field until it is set.
        /// </summary>
        public enum NfzAccountType
        {
            A1 = 1,
            A2 = 2,
            A3 = 3,
            A4 = 4,
            A5 = 5,
            A6 = 6,
            A7 = 7,
            A8 = 8,
            A9 = 9,
            A10 = 10,
            A11 = 11,
            A12 = 12,
            A13 = 13,
            A14 = 14
        }
     
        /// <summary>
        /// Both are null until assigned. Each may in turn hold further template links.
        /// </summary>
        private NfzInvoiceTemplate _existingTemplate;
        private NfzInvoiceTemplate _correctionTemplate;
        private string _agreementAnnexNr;
        private string _agreementTemplateType;

        public long NfzId
        {
            get { return _nfzID; }
            set { _nfzID = value; }
        }

        public long? NfzOriginalDocumentId
        {
            get { return _nfzOriginalDocumentID; }
            set { _nfzOriginalDocumentID = value; }
        }

        public List<NfzInvoicePosition> InvoicePositions
        {
            get { return _invoicePositions; }
            set { _invoicePositions = value; }
        }

        public NfzAccountType AccountType
        {
            get { return _accountType; }
            set { _accountType = value; }
        }

        /// <summary>
        /// A plain cast with no range check: 5 gives A5, while 0 or 15 give unnamed enum values
        /// instead of an exception.
        /// </summary>
        public static NfzAccountType GetAccountType(int i)
        {
            return (NfzAccountType)i;
        }

        public Visibility ImportDisabledVisibility
        {
            get
            {
                // True gives Visible and false gives Collapsed; unlike Hidden, Collapsed takes up
                // no layout space.
                if (_importDisabled)
                    return Visibility.Visible;
                return Visibility.Collapsed;
            }
            // Assignments are discarded; the value comes only from ImportDisabled.
            set
            {

            }
        }

        public string NfzTemplateTypeText
        {
            get
            {
                // The plain and the agreement variants share a label: both invoice types give
                // "Faktura" and both correcting types give "Korekta".
                switch(NfzInvoiceType)
                {
                    case NfzInvoiceBase.NfzInvoiceType.Invoice:
                        return "Faktura";
                    case NfzInvoiceBase.NfzInvoiceType.CorrectingInvoice:
                        return "Korekta";
                    case NfzInvoiceBase.NfzInvoiceType.InvoiceAgreement:
                        return "Faktura";
                    case NfzInvoiceBase.NfzInvoiceType.CorrectingInvoiceAgreement:
                        return "Korekta";
                    default:
                        // Any other NfzInvoiceType value, including one cast from an unlisted
                        // number, makes reading this property throw.
                        throw new ArgumentOutOfRangeException();
                }
                
            }
            set
            {

            }
        }

        public List<NfzTemplatePosition> TemplatePositions
        {
            get { return _templatePositions; }
            set { _templatePositions = value; }
        }

        public int CountingId
        {
            get { return _countingID; }
            set { _countingID = value; }
        }

        public NfzTemplateBaseMessage.CountingGetMode GenMode
        {
            get { return _genMode; }
            set { _genMode = value; }
        }

        public NfzTemplateBaseMessage.CountingKinds CountingKind
        {
            get { return _countingKind; }
            set { _countingKind = value; }
        }

        public NfzInvoiceTemplate ExistingTemplate
        {
            get { return _existingTemplate; }
            set { _existingTemplate = value; }
        }

        public NfzInvoiceTemplate CorrectionTemplate
        {
            get { return _correctionTemplate; }
            set { _correctionTemplate = value; }
        }

        public bool ImportDisabled
        {
            get { return _importDisabled; }
            set { _importDisabled = value; }
        }

        public DateTime InvoiceGenerationDate
        {
            get { return _invoiceGenerationDate; }
            set { _invoiceGenerationDate = value; }
        }

        public string AgreementAnnexNr
        {
            get { return _agreementAnnexNr; }
            set { _agreementAnnexNr = value; }
        }

        public string AgreementTemplateType
        {
            get { return _agreementTemplateType; }
            set { _agreementTemplateType = value; }
        }
    }
}
