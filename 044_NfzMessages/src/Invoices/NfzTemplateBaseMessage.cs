/*
 * Holds the settings shared by template messages: counting id and kind, generation mode, contract
 * codes, a template type id and a list of invoice templates. It also declares the CountingGetMode
 * and CountingKinds enums, which NfzInvoiceTemplate reuses for its own counting fields.
 */
using System.Collections.Generic;
using NfzMessages.Commons;
using NfzMessages.Jgp;

namespace NfzMessages.Invoices
{
    public class NfzTemplateBaseMessage : NfzMessageBase 
    {
        private int _templateID;
        private int _countingNfzID;
        private CountingKinds _countingKind;
        private CountingGetMode _genMode;
        private string _contractPayerCode;
        private string _contractCode;
        /// <summary>
        /// Not initialised, so NfzInvoiceTemplates is null until a list is assigned.
        /// </summary>
        private List<NfzInvoiceTemplate> _nfzInvoiceTemplates;

        public int CountingNfzId
        {
            get { return _countingNfzID; }
            set { _countingNfzID = value; }
        }

        public CountingKinds CountingKind
        {
            get { return _countingKind; }
            set { _countingKind = value; }
        }

        public CountingGetMode GenMode
        {
            get { return _genMode; }
            set { _genMode = value; }
        }

        public string ContractPayerCode
        {
            get { return _contractPayerCode; }
            set { _contractPayerCode = value; }
        }

        public string ContractCode
        {
            get { return _contractCode; }
            set { _contractCode = value; }
        }

        /// <summary>
        /// Identyfikator typu szablonu
        /// </summary>
        public int TemplateId
        {
            get { return _templateID; }
            set { _templateID = value; }
        }

        public List<NfzInvoiceTemplate> NfzInvoiceTemplates
        {
            get { return _nfzInvoiceTemplates; }
            set { _nfzInvoiceTemplates = value; }
        }




        /// <summary>
        /// Group is 0, so a new message reports Group until GenMode is set.
        /// </summary>
        public enum CountingGetMode
        {
            Group = 0,
            PointIndividual = 1
        }

        /// <summary>
        /// Starts at 1 with no zero member, so an unset CountingKind holds 0, which matches none of
        /// these names.
        /// </summary>
        public enum CountingKinds
        {
            ZPOSP = 1,
            SWIAD = 2,
            DEKL = 3
        }
    }
}
