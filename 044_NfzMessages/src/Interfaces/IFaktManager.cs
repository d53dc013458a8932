using System.Xml.Linq;
using NfzMessages.Contracts;
using NfzMessages.Invoices;

namespace NfzMessages.Interfaces
{
    /// <summary>
    /// interfejs definiujący pracę na menadżerze komunikatów FAKT
    /// </summary>
    public interface IFaktManager
    {
        /// <summary>
        /// metoda konwertujaca dane faktury do xml
        /// </summary>
        /// <param name="invoice">dane ktore sa konwertowane</param>
        /// <param name="contract">kontrakt ktorego dotyczy faktura</param>
        /// <param name="invoiceType">typ faktury</param>
        /// <returns>wygenerowany xml</returns>
        XElement ConvertInvoiceToXML(NfzInvoice invoice, NfzContractInDB contract, string invoiceType);

    }
}
