using System.Collections.Generic;
using System.Xml.Linq;
using NfzMessages.Contracts;
using NfzMessages.Declarations;
using NfzMessages.Invoices;

namespace NfzMessages.Interfaces
{
    /// <summary>
    /// interfejs definiujący pracę na fakturach
    /// </summary>
    public interface IInvoices
    {
        /// <summary>
        /// metoda wczytujące dane szablonowe z pliku FAKT
        /// </summary>
        /// <param name="xml">plik z danymi szablonowymi</param>
        /// <param name="contract">kontrakt szablonu</param>
        /// <returns>dane szablonowe</returns>
        NfzTemplateMessage ReadInvoiceTemplateMessages(XElement xml, NfzContractInDB contract);
        /// <summary>
        /// metoda zapisujące dane szablonowe
        /// </summary>
        /// <param name="template">dane szablonowe</param>
        /// <param name="contract">kontrakt na jaki wygenerowano szablon</param>
        /// <returns>czy jest powodzenie?</returns>
        bool SaveInvoiceTemplateMessages(NfzTemplateMessage template, NfzContractInDB contract);
        /// <summary>
        /// metoda generujaca fakturę z danych rozliczenia deklaracji
        /// </summary>
        /// <param name="data">dane rozliczenia deklaracji</param>
        /// <param name="contract">kontrakt którego dotyczy rozliczenie</param>
        /// <returns>wygenerowana faktura</returns>
        NfzInvoice GenerateInvoiceFromDeclarationsSettlement(NfzSettlementDeclarationsData data, NfzContractInDB contract);
        /// <summary>
        /// metoda generujaca fakture do wydruku z danych rozliczenia deklaracji
        /// </summary>
        /// <param name="data">dane rozliczenia deklaracji</param>
        /// <param name="contract">kontrakt którego dotyczy rozliczenie</param>
        /// <returns>wygenerowana faktura</returns>
        NfzInvoice GenerateInvoiceFromDeclarationsSettlementForPrint(NfzSettlementDeclarationsData data, NfzContractInDB contract);
        /// <summary>
        /// metoda generująca fakturę z danych szablonowych
        /// </summary>
        /// <param name="data">dane szablonowe</param>
        /// <param name="contract">kontrakt którego dotyczy szablon</param>
        /// <returns>wygenerowana faktura</returns>
        NfzInvoice GenerateInvoiceFromTemplate(NfzInvoiceTemplate data, NfzContractInDB contract);
        /// <summary>
        /// metoda generująca fakturę z danych szablonowych
        /// </summary>
        /// <param name="data">dane szablonowe</param>
        /// <param name="contract">kontrakt którego dotyczy szablon</param>
        /// <returns>wygenerowana faktura</returns>
        NfzInvoice GenerateInvoiceFromTemplateForPrint(NfzInvoiceTemplate data, NfzContractInDB contract);
        /// <summary>
        /// Metoda wytworzenia faktury do wysyłki
        /// </summary>
        XElement ConvertInvoiceToXML(NfzInvoice invoice, NfzContractInDB contract);

        /// <summary>
        /// Metoda zapisujaca fakture do bazy
        /// </summary>
        bool SaveInvoice(NfzInvoice invoice, NfzContractInDB contract);


        /// <summary>
        /// The list of positions and the list of month position ids are both inputs for building
        /// the template for the given contract.
        /// </summary>
        NfzTemplateMessage CreateInvoiceTemplate(NfzContractInDB _contract, List<NfzPositionOfPlan> increseForNursesPositions, List<int> monthPositionIds);
    }
}
