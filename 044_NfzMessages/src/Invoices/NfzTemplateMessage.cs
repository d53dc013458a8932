/*
 * Extends the base template message with a header, a separate Templates list and the raw XML
 * content as an XElement, all stored as assigned.
 */
using System.Collections.Generic;
using NfzMessages.Commons;
using NfzMessages.Jgp;
using NfzMessages.Messages;
using System.Xml.Linq;

namespace NfzMessages.Invoices
{
    public class NfzTemplateMessage : NfzTemplateBaseMessage 
    {
        private NfzMessageHeader _header;
        private XElement _xmlContent;
        /// <summary>
        /// Separate from the inherited NfzInvoiceTemplates list; setting one leaves the other
        /// unchanged.
        /// </summary>
        private List<NfzInvoiceTemplate> _templates;
        public NfzMessageHeader Header
        {
            get { return _header; }
            set { _header = value; }
        }

        public List<NfzInvoiceTemplate> Templates
        {
            get { return _templates; }
            set { _templates = value; }
        }

        public XElement XmlContent
        {
            get { return this._xmlContent; }
            set { this._xmlContent = value; }
        }

    }
}
