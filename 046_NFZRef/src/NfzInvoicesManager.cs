/*
 * Builds and reads the XML exchanged for NFZ invoices, and stores invoices and invoice templates
 * in the entity model. ReadInvoiceTemplateMessages parses an incoming template message through
 * readTemplate and readTemplatePosition. The element names those two expect depend on the
 * message's counting kind. SaveInvoiceTemplateMessages then writes the parsed tree in one
 * transaction. Invoice objects are generated either from a declarations settlement or from a
 * template; a template whose corrected invoice carries an original document number switches to
 * correction mode. SetPositions and RenameUnit take prices, names and units from the contract or
 * its latest annex. ConvertInvoiceToXML produces the REF message, SaveInvoice stores the invoice's
 * XmlContent and XmlFaktContent with the invoice row, and every public method logs any exception
 * and returns null or false instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NfzMessages.Invoices;
using System.Xml.Linq;
using NfzMessages.Commons;
using SelteTix;
using GabinetDAO;
using System.Data.SqlClient;
using System.Transactions;
using GabinetDB;
using System.Text.RegularExpressions;
using System.Data.SqlTypes;
using GabinetDAO.Common;
using NfzMessages.Contracts;
using AlneLin.Xml;
using System.Xml;
using NfzMessages;
using NfzMessages.Interfaces;
using System.Data.Objects;
using NfzMessages.Declarations;

namespace NFZRef
{
    /// <summary>
    /// Manager odpowiedzialny za obsługę faktur.
    /// </summary>
    public class NfzInvoicesManager : IInvoices
    {
        #region IInvoices Members

        /// <summary>
        /// Metoda tworząca XML faktury lub rozliczenia wybranego zestawu.
        /// </summary>
        /// <param name="invoice">Obiekt z danymi faktury.</param>
        /// <param name="contract">Umowa z danym.</param>
        /// <returns>XML faktury.</returns>
        public XElement ConvertInvoiceToXML(NfzInvoice invoice, NfzContractInDB contract)
        {
            // Builds the whole message in memory and returns it without writing it anywhere. Any
            // exception raised while reading the invoice or the contract is logged below and
            // turned into a null result, so callers must test for null rather than catch.
            try
            {
                // The xmlns attribute declares the NFZ namespace as the default namespace on the
                // root. Every child below is created in that same namespace, so the serialized
                // message carries no prefixes.
                XElement invoiceXml = new XElement(NfzMessagesManager.NFZ_NAMESPACE + "komunikat", new XAttribute("xmlns", NfzMessagesManager.NFZ_NAMESPACE.NamespaceName));

                // zapisanie atrybutów głównych komunikatu
                invoiceXml.Add(new XAttribute("typ", "REF"));
                // The message type "REF" and its version are fixed here, independent of the
                // invoice. SaveInvoice later stores this XML under the same "REF" type.
                invoiceXml.Add(new XAttribute("wersja", "2.3"));
                // The invoice's payer code fills id-odb here and also umowa-oddzial in the header
                // below. The generators fill it from the contract's trimmed PayerCode.
                invoiceXml.Add(new XAttribute("id-odb", invoice.PayerCode.GetString(2)));
                // The sender institution identifier comes from the contract's institute code, not
                // from the invoice.
                invoiceXml.Add(new XAttribute("id-swd", contract.Institute.Code.GetString(16)));
                // uzupełnienie nadawcy, jeżeli posiada
                if (!string.IsNullOrEmpty(contract.CommunicationSetting.SenderAddInf))
                {
                    // Each optional sender attribute is written only when the setting is neither
                    // null nor empty, so an unset value leaves the attribute out entirely instead
                    // of writing an empty string.
                    invoiceXml.Add(new XAttribute("info-aplik-nad", contract.CommunicationSetting.SenderAddInf.GetString(40)));
                }
                // uzupełnienie nadawcy, jeżeli posiada
                if (!string.IsNullOrEmpty(contract.CommunicationSetting.SenderContact))
                {
                    invoiceXml.Add(new XAttribute("info-kontakt-nad", contract.CommunicationSetting.SenderContact.GetString(40)));
                }

                // zapisanie informacji o fakturze
                XElement invoiceInfo = new XElement(NfzMessagesManager.NFZ_NAMESPACE + "naglowek-dok");
                // Document header element, added to the root after all its attributes so it
                // precedes every pozycja element.
                invoiceInfo.Add(new XAttribute("numer-dok", invoice.Number.GetString(25)));
                // Invoice and InvoiceAgreement documents are written as document type "P"; every
                // other type, including CorrectingInvoice, is written as "K".
                invoiceInfo.Add(new XAttribute("typ-dok", ((invoice.DocumentType == NfzInvoiceBase.NfzInvoiceType.Invoice) ||
                    (invoice.DocumentType == NfzInvoiceBase.NfzInvoiceType.InvoiceAgreement)) ? "P" : "K"));
                // typ-rach is written as the numeric value of the SettlementKind enum, not its
                // name. The declarations generators set A1 here; the template generators copy the
                // template's AccountType.
                invoiceInfo.Add(new XAttribute("typ-rach", ((int)invoice.SettlementKind)));

                // Only correcting invoices carry the number of the document they correct. For
                // every other document type the attribute is left out, whatever
                // OriginalDocumentNumber holds.
                if (invoice.DocumentType == NfzInvoiceBase.NfzInvoiceType.CorrectingInvoice)
                {
                    invoiceInfo.Add(new XAttribute("numer-dok-koryg", invoice.OriginalDocumentNumber.GetString(25)));
                }
                // The contract branch attribute reuses the invoice payer code written at id-odb.
                invoiceInfo.Add(new XAttribute("umowa-oddzial", invoice.PayerCode.GetString(2)));
                // Contract number taken from the contract object passed in, not from
                // invoice.ContractCode.
                invoiceInfo.Add(new XAttribute("nr-umowy", contract.Code.GetString(24)));
                if (!string.IsNullOrEmpty(invoice.Description))
                {
                    // The description is optional. The template generators set Description to an
                    // empty string, so their invoices never carry an opis attribute.
                    invoiceInfo.Add(new XAttribute("opis", invoice.Description.GetString(250)));
                }
                invoiceInfo.Add(new XAttribute("rok-rozlicz", invoice.AccountingYear));
                // Months are zero-padded to two digits, for example 3 becomes "03"; the years next
                // to them are written unpadded.
                invoiceInfo.Add(new XAttribute("miesiac-rozlicz", string.Format("{0:00}", invoice.AccountingMonth)));
                invoiceInfo.Add(new XAttribute("data-wystawienia", invoice.DocumentDate.GetDateString()));
                invoiceInfo.Add(new XAttribute("miesiac-sprzedazy", string.Format("{0:00}", invoice.SaleMonth)));
                invoiceInfo.Add(new XAttribute("rok-sprzedazy", invoice.SaleYear.ToString()));
                // kwota is the invoice Amount as accumulated by whichever generator built the
                // invoice, passed through GetDecimal with two degrees like the other money values.
                invoiceInfo.Add(new XAttribute("kwota", invoice.Amount.GetDecimal(degrees: 2)));
                
                // dodanie powiązania faktury z szablonem
                if (invoice.InvoiceTemplate != null && invoice.InvoiceTemplate.NfzId != 0)
                {
                    // The template link is written only for a template with a non-zero NfzId.
                    // readTemplate sets 0 when id-szablonu is missing, and CreateInvoiceTemplate
                    // sets 0 too, so such invoices have no na-podst-szablonu element.
                    XElement fromTemplate = new XElement(NfzMessagesManager.NFZ_NAMESPACE + "na-podst-szablonu");
                    fromTemplate.Add(new XAttribute("id-szablonu", invoice.InvoiceTemplate.NfzId));
                    if (invoice.InvoiceTemplate.NfzOriginalDocumentId.HasValue)
                    {
                        // id-szablonu-kor is added only when the template itself is a correction
                        // template, that is when readTemplate found id-szablonu-kor in the
                        // incoming message.
                        fromTemplate.Add(new XAttribute("id-szablonu-kor", invoice.InvoiceTemplate.NfzOriginalDocumentId.Value));
                    }
                    invoiceInfo.Add(fromTemplate);
                }

                // Header goes into the root before the loop below, which appends pozycja elements
                // after it.
                invoiceXml.Add(invoiceInfo);

                // Grouping state for the loop. The empty code and zero discriminant serve as the
                // starting key, and each key change opens a new pozycja element whose
                // rozlicz-ilosc-poz-umowy collection receives the following rows.
                string currentSetCode = string.Empty;
                int currentDiscriminant = 0;
                XElement currentCollection = null;
                // Sorting by set code, then discriminant, places positions with the same pair next
                // to each other. For example, (A,1), (B,1) and (A,1) become (A,1), (A,1), (B,1):
                // two pozycja elements, the first holding the output of two positions.
                foreach (var pos in invoice.Positions.OrderBy(p => p.SettlementSetCode).ThenBy(p => p.Discriminant))
                {
                    // A change in either the set code or the discriminant closes the current
                    // group. Two positions with the same code but different discriminants
                    // therefore land in separate pozycja elements.
                    if (pos.SettlementSetCode != currentSetCode || currentDiscriminant != pos.Discriminant)
                    {
                        XElement position = new XElement(NfzMessagesManager.NFZ_NAMESPACE + "pozycja");
                        currentCollection = new XElement(NfzMessagesManager.NFZ_NAMESPACE + "rozlicz-ilosc-poz-umowy");
                        currentCollection.Add(new XAttribute("zakres-swiadcz", pos.SettlementSetCode.GetString(14)));
                        // The discriminant is written as its decimal text, passed through
                        // GetString with the argument 4.
                        currentCollection.Add(new XAttribute("wyroznik", pos.Discriminant.ToString().GetString(4)));
                        position.Add(currentCollection);
                        invoiceXml.Add(position);
                        currentSetCode = pos.SettlementSetCode;
                        currentDiscriminant = pos.Discriminant;
                    }
                    // getPosition can return one element, two for corrections, or one swiadczenie
                    // per settlement. All of them go into the currently open collection.
                    foreach (XElement xml in getPosition(pos, invoice))
                    {
                        currentCollection.Add(xml);
                    }
                }

                return invoiceXml;
            }
            catch (Exception ex)
            {
                // Logging happens here instead of propagating, which is why the method's contract
                // is a null return on any failure.
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        /// <summary>
        /// Metoda tworząca xml'a pozycji ze wskazanej pozycji rozliczenia.
        /// </summary>
        /// <param name="position">Wskazana pozycja rozliczenia.</param>
        /// <param name="invoice">Obiekt z danymi o fakturze.</param>
        /// <returns>Lista elementów xml odpowiedzialnych za zapisanie pozycji.</returns>
        static List<XElement> getPosition(NfzInvoicePosition position, NfzInvoice invoice)
        {
            // Two layouts are produced, chosen by SettlementSetType. Any value other than "pp" in
            // any letter case writes one current-values element, plus an original-values element
            // on corrections. "pp" writes one swiadczenie per settlement. SettlementSetType must
            // be set before this runs, because ToLower is called on it.
            List<XElement> elements = new List<XElement>();
            if (position.SettlementSetType.ToLower() != "pp")
            {
                // The current values of the position are its price, unit count (four decimals),
                // patient surcharge and refund, all read from the invoice position as the
                // generators filled them.
                XElement firstPosition = new XElement(NfzMessagesManager.NFZ_NAMESPACE + "rozlicz-ilosc-wart-akt");
                firstPosition.Add(new XAttribute("cena-stawka", position.CurrentPrice.GetDecimal(degrees: 2)));
                firstPosition.Add(new XAttribute("lb-jedn-rozlicz", position.ProductUnitsCount.GetDecimal(degrees: 4)));
                firstPosition.Add(new XAttribute("doplata-pacj", position.PatientSurcharge.GetDecimal(degrees: 2)));
                firstPosition.Add(new XAttribute("oplata-plat", position.RefundAccount.GetDecimal(degrees: 2)));
                elements.Add(firstPosition);

                // For a correcting invoice the original values follow the current ones. This reads
                // invoice.InvoiceTemplate.CorrectedInvoice, so a correcting invoice must carry a
                // template with its corrected invoice.
                if (invoice.DocumentType == NfzInvoiceBase.NfzInvoiceType.CorrectingInvoice)
                {
                    // Looks for the corrected template's position with the same set code and
                    // discriminant; if there are several, the first one wins.
                    var correctedPosition = invoice.InvoiceTemplate.CorrectedInvoice.TemplatePositions.FirstOrDefault(s => s.SettlementSetCode == position.SettlementSetCode && s.Discriminant == position.Discriminant);
                    if (correctedPosition != null)
                    {
                        XElement originalPosition = new XElement(NfzMessagesManager.NFZ_NAMESPACE + "rozlicz-ilosc-wart-pierw");
                        // Original values taken from the corrected template position: unit price,
                        // unit count and its stored Sum as the payer amount. The patient surcharge
                        // is always written as zero in this branch.
                        originalPosition.Add(new XAttribute("cena-stawka", correctedPosition.UnitPrice.GetDecimal(degrees: 2)));
                        originalPosition.Add(new XAttribute("lb-jedn-rozlicz", correctedPosition.Number.GetDecimal(degrees: 4)));
                        originalPosition.Add(new XAttribute("doplata-pacj", 0m.GetDecimal(degrees: 2)));
                        originalPosition.Add(new XAttribute("oplata-plat", correctedPosition.Sum.GetDecimal(degrees: 2)));
                        elements.Add(originalPosition);
                    }
                    else
                    {
                        // Without a matching corrected template position, the Original* fields of
                        // the invoice position are written instead. GenerateInvoiceFromTemplate
                        // fills those fields in its correction branch.
                        XElement originalPosition = new XElement(NfzMessagesManager.NFZ_NAMESPACE + "rozlicz-ilosc-wart-pierw");
                        originalPosition.Add(new XAttribute("cena-stawka", position.OriginalPrice.GetDecimal(degrees: 2)));
                        originalPosition.Add(new XAttribute("lb-jedn-rozlicz", position.OriginalProductUnitsCount.GetDecimal(degrees: 4)));
                        originalPosition.Add(new XAttribute("doplata-pacj", position.OriginalPatientSurcharge.GetDecimal(degrees: 2)));
                        originalPosition.Add(new XAttribute("oplata-plat", position.OriginalRefundAccount.GetDecimal(degrees: 2)));
                        elements.Add(originalPosition);
                    }
                }
            }
            else
            {
                // In "pp" mode each settlement of the position becomes its own swiadczenie element
                // keyed by the settlement code.
                foreach (var set in position.Settlements)
                {
                    XElement settlementElement = new XElement(NfzMessagesManager.NFZ_NAMESPACE + "swiadczenie");
                    settlementElement.Add(new XAttribute("kod-swiadcz", set.Code.GetString(16)));
                    XElement productPosition = new XElement(NfzMessagesManager.NFZ_NAMESPACE + "swiadcz-wart-akt");
                    // The correction ratio is written only when non-zero in the current values.
                    // The original-values element below writes wsp-koryg unconditionally.
                    if (set.Ratio != 0)
                    {
                        productPosition.Add(new XAttribute("wsp-koryg", set.Ratio.GetDecimal(degrees: 4)));
                    }
                    productPosition.Add(new XAttribute("cena-stawka-baz", set.BasePrice.GetDecimal(degrees: 2)));
                    // stawka-kapitacyjna is the settlement Sum. SetPositions computes it as
                    // BasePrice times Ratio, and the template generators overwrite it with the
                    // declaration price.
                    productPosition.Add(new XAttribute("stawka-kapitacyjna", set.Sum.GetDecimal(degrees: 2)));
                    // lb-osob is the settlement's patient count, written as an integer without
                    // GetDecimal.
                    productPosition.Add(new XAttribute("lb-osob", set.PatientsCount));
                    productPosition.Add(new XAttribute("oplata-plat", set.RefundSum.GetDecimal(degrees: 2)));
                    settlementElement.Add(productPosition);

                    // Corrections read set.OriginalInvoiceSettlement. GenerateInvoiceFromTemplate
                    // creates it only when the corrected template has a declaration with the same
                    // code, so such a settlement must have it for this step to succeed.
                    if (invoice.DocumentType == NfzInvoiceBase.NfzInvoiceType.CorrectingInvoice)
                    {
                        XElement productOriginalPosition = new XElement(NfzMessagesManager.NFZ_NAMESPACE + "swiadcz-wart-pierw");
                        productOriginalPosition.Add(new XAttribute("wsp-koryg", set.OriginalInvoiceSettlement.Ratio.GetDecimal(degrees: 4)));
                        productOriginalPosition.Add(new XAttribute("cena-stawka-baz", set.OriginalInvoiceSettlement.BasePrice.GetDecimal(degrees: 2)));
                        productOriginalPosition.Add(new XAttribute("stawka-kapitacyjna", set.OriginalInvoiceSettlement.Sum.GetDecimal(degrees: 2)));
                        productOriginalPosition.Add(new XAttribute("lb-osob", set.OriginalInvoiceSettlement.PatientsCount));
                        productOriginalPosition.Add(new XAttribute("oplata-plat", set.OriginalInvoiceSettlement.RefundSum.GetDecimal(degrees: 2)));
                        settlementElement.Add(productOriginalPosition);
                    }

                    elements.Add(settlementElement);
                }
            }

            // The caller appends these elements in list order, so the current-values element
            // always precedes the original-values element.
            return elements;
        }

        /// <summary>
        /// Metoda odczytująca szablon faktury z NFZ.
        /// </summary>
        /// <param name="xml">XML szablonu.</param>
        /// <param name="contract">Umowa.</param>
        /// <returns>Wiadomość szablonów na fakturę.</returns>
        public NfzTemplateMessage ReadInvoiceTemplateMessages(XElement xml, NfzContractInDB contract)
        {
            // Parses the whole message into objects without touching the database. A missing
            // required element or attribute throws, and the catch below logs it and returns null.
            try
            {
                NfzTemplateMessage template = new NfzTemplateMessage();

                // The original XML is kept on the result so SaveInvoiceTemplateMessages can store
                // it unchanged as the message body.
                template.XmlContent = xml;

                template.Header = new NfzMessages.Messages.NfzMessageHeader();
                template.Header.Institute = new NfzMessages.Messages.NfzMessageHeaderInstitute();

                template.Header.Type = xml.GetStringAttribute("typ");
                // The version is read through Attribute(...).Value directly, so a message without
                // wersja throws NullReferenceException and the method returns null.
                template.Header.Version = xml.Attribute("wersja").Value;
                template.Header.SenderId = xml.GetStringAttribute("id-nad");
                // id-nalicz feeds both the header MessageId and, below, CountingNfzId.
                // SaveInvoiceTemplateMessages stores the first with the message and the second
                // with the template message row.
                template.Header.MessageId = xml.GetInt32Attribute("id-nalicz");
                template.Header.SenderInstalationId = xml.GetStringAttribute("id-inst-nad");

                template.CountingNfzId = xml.GetInt32Attribute("id-nalicz");
                // The integer is cast straight to CountingKinds. A value that matches none of
                // ZPOSP, SWIAD or DEKL only fails later, in readTemplatePosition's default branch,
                // when the first position is read.
                template.CountingKind = (NfzTemplateBaseMessage.CountingKinds)xml.GetInt32Attribute("rodz-nalicz");

                template.Header.Date = xml.GetDateTimeAttribute("czas-gen");

                // The swiadczeniodawca element is required; without it the chained call throws and
                // the whole read returns null.
                template.Header.Institute.InstituteId = xml.Element(NfzMessagesManager.NFZ_NAMESPACE + "swiadczeniodawca").GetStringAttribute("id-swd");

                // The umowa element carries the contract number, the payer branch and every
                // szablon-rach template below it.
                var contractXml = xml.Element(NfzMessagesManager.NFZ_NAMESPACE + "umowa");
                template.ContractCode = contractXml.GetStringAttribute("nr-umowy");
                template.ContractPayerCode = contractXml.GetStringAttribute("oddz-nfz");

                template.Templates = new List<NfzInvoiceTemplate>();

                // Templates are read in document order; each receives the message so its positions
                // are parsed with the message's counting kind.
                foreach (var templateElement in contractXml.Elements(NfzMessagesManager.NFZ_NAMESPACE + "szablon-rach"))
                {
                    template.Templates.Add(readTemplate(templateElement, template));
                }

                return template;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        /// <summary>
        /// Metoda odczytująca i zwracająca obiekt szablonu z XMLa.
        /// </summary>
        /// <param name="template">XML ze szablonem.</param>
        /// <param name="message">Wiadomość szablonów.</param>
        /// <returns>Odczytany szablon.</returns>
        private static NfzInvoiceTemplate readTemplate(XElement template, NfzTemplateMessage message)
        {
            // Maps one szablon-rach element to a template object. Optional attributes stay at
            // their defaults when absent; typ-rach, typ-dok, rok and miesiac are required.
            NfzInvoiceTemplate result = new NfzInvoiceTemplate();

            if (template.Attribute("id-szablonu") != null)
            {
                result.NfzId = template.GetInt64Attribute("id-szablonu");
            }
            else
            {
                // Missing id-szablonu gives NfzId 0, the value ConvertInvoiceToXML treats as
                // having no NFZ template to link to.
                result.NfzId = 0;
            }
            if (template.Attribute("id-szablonu-kor") != null)
            {
                // NfzOriginalDocumentId stays null unless id-szablonu-kor is present.
                // SaveInvoiceTemplateMessages relies on this to tell correction templates from
                // plain ones.
                result.NfzOriginalDocumentId = template.GetInt64Attribute("id-szablonu-kor");
            }
            if (template.Attribute("nr-aneksu-ugodowego") != null)
            {
                result.AgreementAnnexNr = template.GetStringAttribute("nr-aneksu-ugodowego");
            }
            if (template.Attribute("typ-szablonu-ugodowego") != null)
            {
                result.AgreementTemplateType = template.GetStringAttribute("typ-szablonu-ugodowego");
            }
            // Both numeric codes go through the same converters that CreateInvoiceTemplate uses
            // when it builds a template locally.
            result.AccountType = NfzInvoiceTemplate.GetAccountType(template.GetInt32Attribute("typ-rach"));
            result.NfzInvoiceType = NfzInvoiceBase.GetInvoiceType(template.GetInt32Attribute("typ-dok"));

            result.Year = template.GetInt32Attribute("rok");
            result.Month = template.GetInt32Attribute("miesiac");

            result.TemplatePositions = new List<NfzTemplatePosition>();

            // Every poz-umowy position is parsed with the message-wide counting kind, so one
            // message cannot mix position layouts.
            foreach (var pos in template.Elements(NfzMessagesManager.NFZ_NAMESPACE + "poz-umowy"))
            {
                result.TemplatePositions.Add(readTemplatePosition(pos, message.CountingKind));
            }

            return result;
        }

        /// <summary>
        /// Metoda odczytująca xml pozycji i zwracająca odczytaną pozycję będącą obiektem.
        /// </summary>
        /// <param name="pos">Xml pozycji.</param>
        /// <param name="countingKind">Rodzaj szablonu.</param>
        /// <returns>Odczytana pozycja.</returns>
        private static NfzTemplatePosition readTemplatePosition(XElement pos, NfzTemplateBaseMessage.CountingKinds countingKind)
        {
            // Builds one template position. The counting kind decides which value element is read
            // and which settlement-link attributes are filled. Fields that a kind does not read
            // keep their defaults, and SaveInvoiceTemplateMessages writes them as they are.
            NfzTemplatePosition position = new NfzTemplatePosition();

            position.Discriminant = pos.GetInt32Attribute("wyroznik");
            position.SettlementSetCode = pos.GetStringAttribute("zakres-swiadcz");

            // wartosc-poz-dok holds exactly one value element whose name depends on the counting
            // kind: poz-umowy-wart, poz-umowy-ilosc or poz-umowy-dekl.
            XElement posValue = pos.Element(NfzMessagesManager.NFZ_NAMESPACE + "wartosc-poz-dok");
            // The list starts empty for all kinds, so DEKL and SWIAD positions without link
            // elements still save with no settlement rows.
            position.PositionsToSettlement = new List<NfzTemplatePositionToSettlement>();

            switch (countingKind)
            {
                // Value-only positions: only the total payer amount and, per link, the
                // installation, position id, refund and optional correction reason are read.
                // UnitPrice and Number stay unset.
                case NfzTemplateBaseMessage.CountingKinds.ZPOSP:
                    {
                        var val = posValue.Element(NfzMessagesManager.NFZ_NAMESPACE + "poz-umowy-wart");
                        position.TotalPrice = val.GetDecimalAttribute("oplata-plat");

                        foreach (var valPos in val.Elements(NfzMessagesManager.NFZ_NAMESPACE + "poz-zposp"))
                        {
                            NfzTemplatePositionToSettlement workPos = new NfzTemplatePositionToSettlement();

                            workPos.InstalationId = valPos.GetStringAttribute("id-inst");
                            workPos.SettlementPositionId = valPos.GetInt64Attribute("id-poz-rozl");
                            workPos.RefundSum = valPos.GetDecimalAttribute("refundacja");
                            // The correction reason is optional and is read only when present,
                            // leaving the default otherwise.
                            if (valPos.Attribute("przyczyna-korekty") != null)
                            {
                                workPos.CorrectionReason = valPos.GetInt32Attribute("przyczyna-korekty");
                            }

                            position.PositionsToSettlement.Add(workPos);
                        }
                        break;
                    }
                // Quantity positions: the unit count and unit price are required, while the total
                // amount is optional and keeps its default when absent.
                case NfzTemplateBaseMessage.CountingKinds.SWIAD:
                    {
                        var val = posValue.Element(NfzMessagesManager.NFZ_NAMESPACE + "poz-umowy-ilosc");

                        if (val.Attribute("oplata-plat") != null)
                        {
                            position.TotalPrice = val.GetDecimalAttribute("oplata-plat");
                        }
                        position.Number = val.GetDecimalAttribute("lb-jedn-rozlicz");
                        position.UnitPrice = val.GetDecimalAttribute("cena-stawka");

                        // Each poz-swiad links the position to one settled item. The version and
                        // unit count are required, while the set version, contract units and day
                        // counts are optional.
                        foreach (var valPos in val.Elements(NfzMessagesManager.NFZ_NAMESPACE + "poz-swiad"))
                        {
                            NfzTemplatePositionToSettlement workPos = new NfzTemplatePositionToSettlement();

                            workPos.InstalationId = valPos.GetStringAttribute("id-inst");
                            workPos.SettlementPositionId = valPos.GetInt64Attribute("id-poz-rozl");
                            workPos.Version = valPos.GetInt32Attribute("nr-wersji-pr");
                            if (valPos.Attribute("nr-wer-stat-zestawu") != null)
                            {
                                workPos.SetVersion = valPos.GetInt32Attribute("nr-wer-stat-zestawu");
                            }
                            if (valPos.Attribute("przyczyna-korekty") != null)
                            {
                                workPos.CorrectionReason = valPos.GetInt32Attribute("przyczyna-korekty");
                            }
                            workPos.UnitsCount = valPos.GetDecimalAttribute("lb-jedn-rozlicz");
                            if (valPos.Attribute("lb-jedn-rozlicz-um") != null)
                            {
                                workPos.ContractUnitsCount = valPos.GetDecimalAttribute("lb-jedn-rozlicz-um");
                            }
                            if (valPos.Attribute("calkowita-lb-dni") != null)
                            {
                                workPos.DaysCount = valPos.GetInt32Attribute("calkowita-lb-dni");
                            }
                            if (valPos.Attribute("lb-dni-finansowanych") != null)
                            {
                                workPos.RefundDaysCount = valPos.GetInt32Attribute("lb-dni-finansowanych");
                            }

                            position.PositionsToSettlement.Add(workPos);
                        }

                        break;
                    }
                // Declaration positions: the base rate of poz-umowy-dekl is stored as TotalPrice,
                // and every poz-umowy-dekl-dane becomes one declaration data entry with its own
                // settlement links and related institutes.
                case NfzTemplateBaseMessage.CountingKinds.DEKL:
                    {
                        position.TotalPrice = posValue.Element(NfzMessagesManager.NFZ_NAMESPACE + "poz-umowy-dekl").GetDecimalAttribute("cena-stawka-baz");
                        foreach (var item in posValue.Element(NfzMessagesManager.NFZ_NAMESPACE + "poz-umowy-dekl").Elements(NfzMessagesManager.NFZ_NAMESPACE + "poz-umowy-dekl-dane"))
                        {
                            NfzTemplatePositionDeclData decl = new NfzTemplatePositionDeclData();
                            decl.Code = item.GetStringAttribute("kod-swiadcz");
                            decl.Count = item.GetInt32Attribute("lb-osob");
                            decl.Price = item.GetDecimalAttribute("stawka-kapitacyjna");
                            if (item.Attribute("oplata-plat") != null)
                            {
                                decl.Refund = item.GetDecimalAttribute("oplata-plat");
                            }
                            // wsp-koryg is required here. The template generators later divide the
                            // price by this weight.
                            decl.Weight = item.GetDecimalAttribute("wsp-koryg");
                            // Adds to DeclarationsData without creating it, so the position object
                            // must already own that list when the DEKL branch runs; the same holds
                            // for CorrespondingInstitutes and Contracts below.
                            position.DeclarationsData.Add(decl);

                            // poz-dekl-swd is required for every declaration entry; its children
                            // are the settlement links and the related institutions.
                            var declSwd = item.Element(NfzMessagesManager.NFZ_NAMESPACE + "poz-dekl-swd");

                            foreach (var posDecl in declSwd.Elements(NfzMessagesManager.NFZ_NAMESPACE + "poz-dekl"))
                            {
                                NfzTemplatePositionToSettlement workPos = new NfzTemplatePositionToSettlement();

                                workPos.InstalationId = posDecl.GetStringAttribute("id-inst");
                                workPos.MessageId = posDecl.GetInt32Attribute("id-spraw");
                                workPos.Version = posDecl.GetInt32Attribute("wersja");
                                workPos.DeclarationId = posDecl.GetInt64Attribute("id-dekl");
                                // Each link keeps a reference to its declaration entry.
                                // SaveInvoiceTemplateMessages uses that reference to find the
                                // database row created for the entry.
                                workPos.TemplatePositionDeclData = decl;
                                if (posDecl.Attribute("przyczyna-korekty") != null)
                                {
                                    workPos.CorrectionReason = posDecl.GetInt32Attribute("przyczyna-korekty");
                                }

                                position.PositionsToSettlement.Add(workPos);
                            }

                            // Each related institution, with its contracts and person counts, is
                            // attached to the declaration entry rather than to the position.
                            foreach (var corrElem in declSwd.Elements(NfzMessagesManager.NFZ_NAMESPACE + "poz-swd-powiaz"))
                            {
                                var corrPos = new NfzTemplatePositionCorrespInstitute();
                                corrPos.InstituteID = corrElem.GetStringAttribute("id-swd");
                                corrPos.Name = corrElem.GetStringAttribute("nazwa");

                                foreach (var contractElem in corrElem.Elements(NfzMessagesManager.NFZ_NAMESPACE + "umowa-powiaz"))
                                {
                                    var corrContract = new NfzTemplatePositionCorrespContract();

                                    corrContract.ContractNr = contractElem.GetStringAttribute("nr-umowy");
                                    if (contractElem.Attribute("nr-umowy-pierwot") != null)
                                    {
                                        corrContract.OriginalContractNr = contractElem.GetStringAttribute("nr-umowy-pierwot");
                                    }
                                    corrContract.PeopleCount = contractElem.GetInt32Attribute("lb-osob");

                                    corrPos.Contracts.Add(corrContract);
                                }

                                decl.CorrespondingInstitutes.Add(corrPos);
                            }
                        }

                        break;
                    }
                default:
                    {
                        // Reached only for a counting kind outside the three handled ones; the
                        // exception ends the whole read with a null result.
                        throw new ArgumentOutOfRangeException("countingKind");
                    }
            }

            return position;
        }

        /// <summary>
        /// Metoda zapisująca odczytaną wiadomość szablonu faktury.
        /// </summary>
        /// <param name="template">Wiadomość szablonów do zapisania.</param>
        /// <param name="contract">Umowa.</param>
        /// <returns>Zwraca czy operacja przebiegła pomyślnie.</returns>
        public bool SaveInvoiceTemplateMessages(NfzTemplateMessage template, NfzContractInDB contract)
        {
            // Everything is written inside one transaction. Any exception or early return leaves
            // it without Complete, so nothing from the call is committed.
            try
            {
                // The transaction is opened before the context, so the context's SaveChanges runs
                // inside it.
                using (var transaction = NfzContextManager.GetNewTransaction())
                {
                    using (var model = NfzContextManager.GetContext())
                    {
                        // Stores the raw message XML as an incoming R_UMX message for the
                        // contract, with the NFZ message id and generation time taken from the
                        // parsed header.
                        var message = NfzMessagesManager.SaveNewXml(
                            "R_UMX",
                            contract,
                            template.XmlContent,
                            model,
                            (int)nfz_message.OutInFormType.NfzToPlMessage,
                            nfzMessageID: template.Header.MessageId,
                            nfzDate: template.Header.Date);
                        // A null message ends the call with false before anything else is added,
                        // and the uncompleted transaction keeps the database unchanged.
                        if (message == null)
                        {
                            return false;
                        }
                        // The stored version is template.Version, not the wersja attribute read
                        // into Header.Version.
                        message.version = template.Version;

                        // -1 is the identifier passed for a new row. The payer code is encrypted
                        // before storage, like the other codes and names below.
                        var templMsg = nfz_invoice_template_message.Createnfz_invoice_template_message(
                            -1,
                            (int)template.CountingKind,
                            (int)template.GenMode,
                            NfzContextManager.Encrypt(template.ContractPayerCode),
                            template.Header.Date,
                            template.CountingNfzId);

                        // dodajemy powiązanie z wiadomością
                        templMsg.nfz_message = message;
                        model.AddTonfz_invoice_template_message(templMsg);

                        foreach (var invoiceTemplate in template.Templates)
                        {
                            // A template is written only when it has no existing row and is either
                            // a plain template or a correction whose CorrectionTemplate has been
                            // resolved. For example, a template with id-szablonu-kor but no
                            // CorrectionTemplate is skipped, while the message itself is still
                            // saved.
                            if (invoiceTemplate.ExistingTemplate == null &&
                                (!invoiceTemplate.NfzOriginalDocumentId.HasValue || invoiceTemplate.CorrectionTemplate != null))
                            {
                                var invTempl = nfz_invoice_template.Createnfz_invoice_template(
                                    -1,
                                    invoiceTemplate.NfzId,
                                    (int)invoiceTemplate.AccountType,
                                    (int)invoiceTemplate.NfzInvoiceType,
                                    invoiceTemplate.Year,
                                    invoiceTemplate.Month);
                                // nfz_correction_template_id is null for plain templates, since
                                // NfzOriginalDocumentId stays null when id-szablonu-kor was
                                // absent.
                                invTempl.nfz_correction_template_id = invoiceTemplate.NfzOriginalDocumentId;
                                invTempl.nfz_invoice_template_message = templMsg;
                                if (invoiceTemplate.CorrectionTemplate != null)
                                {
                                    // Links the correction to the stored template it corrects.
                                    // First throws when no row has that ID, which aborts the whole
                                    // save with false.
                                    invTempl.nfz_invoice_template2 = model.nfz_invoice_template.First(t => t.id == invoiceTemplate.CorrectionTemplate.ID);
                                }
                                // Agreement annex fields are copied even when the message had
                                // none, so they carry whatever defaults readTemplate left.
                                invTempl.agreement_annex_nr = NfzContextManager.Encrypt(invoiceTemplate.AgreementAnnexNr);
                                invTempl.agreement_annex_type = invoiceTemplate.AgreementTemplateType;
                                model.AddTonfz_invoice_template(invTempl);

                                foreach (var pos in invoiceTemplate.TemplatePositions)
                                {
                                    // One contract position row per template position, keyed by
                                    // the encrypted set code and the discriminant.
                                    var templCont = nfz_invoice_template_contract_positions.Createnfz_invoice_template_contract_positions(
                                        -1,
                                        NfzContextManager.Encrypt(pos.SettlementSetCode),
                                        pos.Discriminant);
                                    templCont.nfz_invoice_template = invTempl;
                                    templCont.unit_price = pos.UnitPrice;
                                    templCont.units_count = pos.Number;
                                    // refund_value takes TotalPrice: the payer amount for ZPOSP
                                    // and SWIAD, and the base rate for DEKL.
                                    templCont.refund_value = pos.TotalPrice;
                                    model.AddTonfz_invoice_template_contract_positions(templCont);

                                    // Maps each declaration entry object to the row created for
                                    // it, so settlement links further down can point to the right
                                    // declaration row. Add throws if the same entry appears twice
                                    // in one position.
                                    Dictionary<NfzTemplatePositionDeclData, nfz_invoice_template_contract_positions_decl_data> dict = new Dictionary<NfzTemplatePositionDeclData, nfz_invoice_template_contract_positions_decl_data>();

                                    if (pos.DeclarationsData != null)
                                    {
                                        foreach (var decl in pos.DeclarationsData)
                                        {
                                            // The row is created with empty and zero placeholders,
                                            // then filled from the entry below.
                                            var templDecl = nfz_invoice_template_contract_positions_decl_data.Createnfz_invoice_template_contract_positions_decl_data(
                                                -1,
                                                string.Empty,
                                                0,
                                                0,
                                                0);
                                            templDecl.nfz_invoice_template_contract_positions = templCont;
                                            templDecl.code = NfzContextManager.Encrypt(decl.Code);
                                            templDecl.price = decl.Price;
                                            templDecl.count = decl.Count;
                                            templDecl.refund = decl.Refund;
                                            templDecl.weight = decl.Weight;
                                            model.AddTonfz_invoice_template_contract_positions_decl_data(templDecl);

                                            dict.Add(decl, templDecl);

                                            // Related institutions and their contracts become
                                            // child rows of the declaration row just created.
                                            foreach (var corr in decl.CorrespondingInstitutes)
                                            {
                                                var corrInst = nfz_invoice_template_contract_positions_corresponding_institute.Createnfz_invoice_template_contract_positions_corresponding_institute(
                                                    -1,
                                                    NfzContextManager.Encrypt(corr.InstituteID),
                                                    NfzContextManager.Encrypt(corr.Name));
                                                corrInst.nfz_invoice_template_contract_positions_decl_data = templDecl;
                                                model.AddTonfz_invoice_template_contract_positions_corresponding_institute(corrInst);

                                                foreach (var corCont in corr.Contracts)
                                                {
                                                    var corrCont = nfz_invoice_template_contract_positions_corresponding_contract.Createnfz_invoice_template_contract_positions_corresponding_contract(
                                                        -1,
                                                        NfzContextManager.Encrypt(corCont.ContractNr),
                                                        corCont.PeopleCount);
                                                    corrCont.original_contract_nr = NfzContextManager.Encrypt(corCont.OriginalContractNr);
                                                    corrCont.nfz_invoice_template_contract_positions_corresponding_institute = corrInst;
                                                    model.AddTonfz_invoice_template_contract_positions_corresponding_contract(corrCont);
                                                }
                                            }
                                        }
                                    }

                                    // Every settlement link becomes one row. Fields that the
                                    // counting kind did not read are stored with the defaults
                                    // readTemplatePosition left on them.
                                    foreach (var posToSet in pos.PositionsToSettlement)
                                    {
                                        var templSetPos = new nfz_invoice_template_settlement_positions { id = -1 };
                                        templSetPos.nfz_invoice_template_contract_positions = templCont;
                                        templSetPos.instalation_id = NfzContextManager.Encrypt(posToSet.InstalationId);
                                        templSetPos.nfz_position_id = posToSet.SettlementPositionId;
                                        templSetPos.refund_value = posToSet.RefundSum;
                                        templSetPos.version = posToSet.Version;
                                        templSetPos.correction_reason = posToSet.CorrectionReason;
                                        templSetPos.units_count = posToSet.UnitsCount;
                                        templSetPos.message_id = posToSet.MessageId;
                                        templSetPos.declaration_id = posToSet.DeclarationId;
                                        templSetPos.vist_set_version = posToSet.SetVersion;
                                        templSetPos.contract_units_count = posToSet.ContractUnitsCount;
                                        templSetPos.days_count = posToSet.DaysCount;
                                        templSetPos.refund_days_count = posToSet.RefundDaysCount;
                                        // The declaration row is resolved through the map only for
                                        // links that carry a declaration entry created in this
                                        // position. Links of ZPOSP and SWIAD positions get null.
                                        templSetPos.nfz_invoice_template_contract_positions_decl_data = posToSet.TemplatePositionDeclData != null && dict.ContainsKey(posToSet.TemplatePositionDeclData) ? dict[posToSet.TemplatePositionDeclData] : null;
                                        model.AddTonfz_invoice_template_settlement_positions(templSetPos);
                                    }
                                }
                            }
                        }


                        // A single SaveChanges writes the message, template rows and all child
                        // rows. transaction.Complete follows only after it succeeds.
                        model.SaveChanges();
                        transaction.Complete();

                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any database or lookup failure ends here with false, and the uncompleted
                // transaction discards the partial writes.
                SelteTix.SelteTix.LogError(ex);
                return false;
            }
        }

        /// <summary>
        /// Pobiera obiekt faktury do wygenerowania.
        /// </summary>
        /// <param name="inv">Obiekt bazowy faktury.</param>
        /// <param name="contract">Obiekt umowy.</param>
        /// <returns>Obiekt faktury do wygenerowania.</returns>
        public NfzInvoice GetInvoiceToGenerate(NfzInvoiceBase inv, NfzContractInDB contract)
        {
            // Failures while opening the connection are logged and turned into a null result like
            // the other public methods.
            try
            {
                var invoice = new NfzInvoice();

                using (var con = NfzContextManager.GetConnection())
                {
                    using (var com = new SqlCommand("usp_getInvoiceTemplateData", con))
                    {
                        com.CommandType = System.Data.CommandType.StoredProcedure;
                    }
                }

                return invoice;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        /// <summary>
        /// Metoda tworząca i zwracająca obiekt faktury na podstawie rozliczenia zleceń.
        /// </summary>
        /// <param name="data">Dane rozliczenia deklaracji, z których należy wygenerować fakturę.</param>
        /// <param name="contract">Obiekt umowy.</param>
        /// <returns>Wygenerowana faktura.</returns>
        public NfzInvoice GenerateInvoiceFromDeclarationsSettlement(NfzSettlementDeclarationsData data, NfzContractInDB contract)
        {
            // Builds an invoice directly from settled declarations. SetPositions supplies each
            // settlement's rates from the contract plan, and this method multiplies them by the
            // declared person counts.
            try
            {
                
                var previousData = data.Previous.OrderByDescending(d => d.TemplateGenDate).FirstOrDefault();

                var invoice = new NfzInvoice();
                // Declaration invoices are always plain invoices with account type A1 and an empty
                // original document number, so ConvertInvoiceToXML writes document type "P" and no
                // correction number.
                invoice.DocumentType = NfzInvoiceBase.NfzInvoiceType.Invoice;
                invoice.NfzDeclarationsData = data;
                invoice.SettlementKind = NfzInvoiceTemplate.NfzAccountType.A1;
                invoice.OriginalDocumentNumber = string.Empty;
                // The payer code is trimmed because it is written into the XML attributes id-odb
                // and umowa-oddzial.
                invoice.PayerCode = contract.PayerCode.Trim();
                invoice.ContractCode = contract.ContractData.Code;
                // The accounting and sale periods are both the settlement's year and month.
                invoice.AccountingYear = invoice.SaleYear = data.Year;
                invoice.AccountingMonth = invoice.SaleMonth = data.Month;
                // The document date is the last day of the settlement month: the first of the
                // month plus one month, minus one day. For month 4 this gives the 30th of April;
                // for month 12 it gives the 31st of December.
                invoice.DocumentDate =  new DateTime(data.Year, data.Month, 1).AddMonths(1).AddDays(-1);
                invoice.Positions = new List<NfzInvoicePosition>();
                invoice.PaymentDate = data.PaymentDate;
                invoice.PaymentMethod = data.PaymentMethod;
                invoice.Remarks = data.Remarks;

                // Tworzenie refernecji per SK2 i nazwa rozliczenia
                Dictionary<string, NfzInvoicePosition> invPos = new Dictionary<string, NfzInvoicePosition>();

                decimal sumAmount = 0;
                foreach (NfzSettlementDeclarationPosition pos in data.Positions)
                {
                    string key = string.Format("{0}_{1}", pos.SettlementSetCode, pos.Discriminant);
                    NfzInvoicePosition generatePos;
                    if (!invPos.ContainsKey(key))
                    {
                        // Nie ma póki co wygenerowanych pozycji
                        generatePos = new NfzInvoicePosition();
                        generatePos.Settlements = new List<NfzInvoiceSettlement>();
                        generatePos.SettlementSetCode = pos.SettlementSetCode;
                        generatePos.Discriminant = pos.Discriminant;
                        generatePos.CurrentPrice = 0;
                        invPos.Add(key, generatePos);
                    }
                    else
                    {
                        generatePos = invPos[key];
                    }
                    // The settlement is attached before it is filled. SetPositions then sets its
                    // base price, ratio and Sum, and the position's set type and name, from the
                    // contract plan for the month.
                    var setPos = new NfzInvoiceSettlement();
                    generatePos.Settlements.Add(setPos);
                    setPos.Code = pos.ProductUnit;
                    SetPositions(generatePos, setPos, contract, data.Month);
                    // RefundSum is the person count times the settlement's Sum, unrounded. For
                    // example, 10 persons at 12.50 gives 125.00; when SetPositions found no
                    // package, Sum stays zero and so does the refund.
                    setPos.PatientsCount = pos.Number;

                    setPos.RefundSum = setPos.PatientsCount * setPos.Sum;
                    generatePos.CurrentPrice += setPos.RefundSum;

                    generatePos.CurrentPrice =  setPos.Sum;
                    // The invoice amount adds every settlement's RefundSum, including those merged
                    // into an existing position.
                    sumAmount += setPos.RefundSum;
                    // These position totals are assigned on every pass, so a grouped position ends
                    // up with the count and refund of the last settlement merged into it.
                    generatePos.ProductUnitsCount = setPos.PatientsCount;
                    generatePos.RefundAccount = setPos.RefundSum;

                }
                // Dictionary value order is not documented, but ConvertInvoiceToXML sorts
                // positions by code and discriminant anyway.
                invoice.Positions.AddRange(invPos.Values);
                invoice.Amount = sumAmount;

                return invoice;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        /// <summary>
        /// Metoda tworząca i zwracająca obiekt faktury do wydrukowania na podstawie rozliczenia zleceń.
        /// </summary>
        /// <param name="data">Dane rozliczenia deklaracji, z których należy wygenerować fakturę do wydrukowania.</param>
        /// <param name="contract">Obiekt umowy.</param>
        /// <returns>Wygenerowana faktura do wydrukowania.</returns>
        public NfzInvoice GenerateInvoiceFromDeclarationsSettlementForPrint(NfzSettlementDeclarationsData data, NfzContractInDB contract)
        {
            // Print variant of the declarations invoice. It takes the invoice number from the
            // settlement and builds one position per declaration row, without the grouping used
            // above.
            try
            {
                var invoice = new NfzInvoice();
                invoice.DocumentType = NfzInvoiceBase.NfzInvoiceType.Invoice;
                invoice.NfzDeclarationsData = data;
                invoice.SettlementKind = NfzInvoiceTemplate.NfzAccountType.A1;
                invoice.OriginalDocumentNumber = string.Empty;
                invoice.PayerCode = contract.PayerCode.Trim();
                invoice.ContractCode = contract.ContractData.Code;
                invoice.AccountingYear = invoice.SaleYear = data.Year;
                invoice.AccountingMonth = invoice.SaleMonth = data.Month;
                // The print variant also sets the invoice number from the settlement data; the
                // grouped variant leaves Number unset.
                invoice.Number = data.InvoiceNumber;
                invoice.DocumentDate = new DateTime(data.Year, data.Month, 1).AddMonths(1).AddDays(-1);
                invoice.Positions = new List<NfzInvoicePosition>();
                invoice.PaymentDate = data.PaymentDate;
                invoice.PaymentMethod = data.PaymentMethod;
                invoice.Remarks = data.Remarks;
                
                decimal sumAmount = 0;
                NfzInvoiceSettlement pos = new NfzInvoiceSettlement();
                List<NfzInvoicePosition> listPos = new List<NfzInvoicePosition>();
                // Every input row gets its own position with a single settlement, so the same set
                // code and discriminant can appear on several printed lines.
                foreach (NfzSettlementDeclarationPosition inPos in data.Positions)
                {
                    NfzInvoicePosition posInv = new NfzInvoicePosition();
                    posInv.Settlements = new List<NfzInvoiceSettlement>();
                    posInv.SettlementSetCode = inPos.SettlementSetCode;
                    posInv.Discriminant = inPos.Discriminant;
                    listPos.Add(posInv);
                    pos = new NfzInvoiceSettlement();
                    posInv.Settlements.Add(pos);
                    pos.Code = inPos.ProductUnit;
                    // Same rate lookup as the grouped variant. The month passed in selects which
                    // monthly plan of the contract is used.
                    SetPositions(posInv, pos, contract, data.Month);
                    pos.PatientsCount = inPos.Number;
                    // The refund is the person count times the per-person Sum, unrounded, for
                    // example 4 times 30.00 gives 120.00.
                    pos.RefundSum = pos.PatientsCount * pos.Sum;

                    posInv.CurrentPrice = pos.Sum;
                    posInv.ProductUnitsCount = pos.PatientsCount;
                    posInv.RefundAccount = pos.RefundSum;

                    // The invoice amount is the sum of all row refunds, matching the position
                    // values one to one.
                    sumAmount += pos.RefundSum;
                }

                invoice.Positions.AddRange(listPos);
                invoice.Amount = sumAmount;

                return invoice;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        /// <summary>
        /// Fills the settlement's base price, ratio and Sum, and the position's set type and name,
        /// from the contract, or its latest annex when one exists. Only plan positions with the
        /// same set code and discriminant are used. First throws when such a plan has no monthly
        /// plan for the given month, and ContractPrice.Value throws when that price is null. When
        /// no package position has the settlement's code, nothing is set. If several plans match,
        /// the last one with a matching package wins.
        /// </summary>
        private static void SetPositions(NfzInvoicePosition position, NfzInvoiceSettlement settlement,  NfzContractInDB contract, int month)
        {
            //Gdy umowa zawiera aneks, pobierana jest aneksowana umowa
            NfzAnnex annex = contract.GetLatestAnnex();
            NfzContractData contractData = annex == null ? contract.ContractData : annex.ContractData;
            //Wyszukiwanie kolekcji świadczeń z umowy spełniającej kryteria:
            //zgodność VIST,
            //zgodność wyróżnika
            foreach (var plan in contractData.Positions.Where(p => p.SettlementsSetCode == position.SettlementSetCode && p.Discriminant == position.Discriminant))
            {
                //Wyszukiwanie planu miesięcznego dla zadanego miesiąca
                var monthPlan = plan.MonthlyPlans.First(m => m.Month == month);
                //Wyszukiwanie package'a zawierającego pozycje świadczeń
                var package = monthPlan.Package?.NfzPackagePositions.FirstOrDefault(m => m.ProductUnit.Code == settlement.Code);
                //Jeżli dane poprawne, nastąpi updatowanie
                if (package != null)
                {
                    settlement.BasePrice = monthPlan.ContractPrice.Value;
                    position.SettlementSetType = plan.SettlementSet.PositionLevel;
                    settlement.Ratio = package.EffectiveWeight;
                    // Sum is the contract price times the package weight, for example 100.00 times
                    // 1.25 gives 125.00. It is left unrounded.
                    settlement.Sum = settlement.BasePrice * settlement.Ratio;
                    position.SettlementSetName = plan.SettlementSet.Name;
                }
            }
        }

        /// <summary>
        /// Metoda tworząca i zwracająca obiekt faktury na podstawie szablonu.
        /// </summary>
        /// <param name="data">Szablon faktury, z którego należy wygenerować fakturę.</param>
        /// <param name="contract">Obiekt umowy.</param>
        /// <returns>Wygenerowana faktura.</returns>
        public NfzInvoice GenerateInvoiceFromTemplate(NfzInvoiceTemplate data, NfzContractInDB contract)
        {
            // Builds an invoice from a template. A corrected invoice with a non-empty original
            // document number selects correction mode; otherwise the template positions are priced
            // as they stand. Contract lookups use the latest annex when one exists.
            try
            {
                var invoice = new NfzInvoice();
                // The original document number is copied only in correction mode. The same test,
                // negated, chooses the branch further down.
                if (data.CorrectedInvoice != null && !string.IsNullOrEmpty(data.CorrectedInvoice.NfzOriginalDocumentNumber))
                {
                    invoice.OriginalDocumentNumber = data.CorrectedInvoice.NfzOriginalDocumentNumber;
                }
                invoice.DocumentType = data.NfzInvoiceType;
                invoice.SettlementKind = data.AccountType;
                // The empty description makes ConvertInvoiceToXML leave out the opis attribute.
                invoice.Description = string.Empty;
                // Keeping the template on the invoice lets ConvertInvoiceToXML write the template
                // link and lets getPosition reach the corrected invoice's positions.
                invoice.InvoiceTemplate = data;
                invoice.PayerCode = contract.PayerCode.Trim();
                invoice.ContractCode = contract.ContractData.Code;
                // Numer faktury powinien być ustawiony przez usera później
                invoice.Number = data.InvoiceNumber;
                invoice.AccountingYear = invoice.SaleYear = data.Year;
                invoice.CountingKind = data.CountingKind;
                invoice.AccountingMonth = invoice.SaleMonth = data.Month;
                // The document date is the last day of the template's month, computed as in the
                // declaration generators.
                invoice.DocumentDate
                            = new DateTime(data.Year, data.Month, 1).AddMonths(1).AddDays(-1);

                invoice.Positions = new List<NfzInvoicePosition>();
                invoice.PaymentDate = data.PaymentDate;
                invoice.PaymentMethod = data.PaymentMethod;
                invoice.Remarks = data.Remarks;

                decimal sumAmount = 0;

                if (data.CorrectedInvoice == null || string.IsNullOrEmpty(data.CorrectedInvoice.NfzOriginalDocumentNumber))
                {
                    // Nie ma faktury korygowanej
                    foreach (var pos in data.TemplatePositions)
                    {
                        // Positions with declaration data are priced per declaration entry. All
                        // others are priced from the template's unit price and count.
                        if (pos.DeclarationsData != null && pos.DeclarationsData.Any())
                        {
                            // Rozliczenie deklaracji
                            NfzInvoicePosition position = new NfzInvoicePosition();
                            position.SettlementSetCode = pos.SettlementSetCode;

                            //Gdy umowa zawiera aneks, pobierana jest aneksowana umowa
                            NfzAnnex annex = contract.GetLatestAnnex();
                            NfzContractData contractData = annex == null ? contract.ContractData : annex.ContractData;
                            //Wyszukiwanie ostatniej wersji VIST'u w umowie
                            var settlementSet = contractData.Positions.First(po => po.SettlementsSetCode == position.SettlementSetCode && po.Discriminant == pos.Discriminant);
                            position.SettlementSetType = settlementSet.SettlementSet.PositionLevel;
                            position.SettlementSetName = settlementSet.SettlementSet.Name;
                            position.Discriminant = pos.Discriminant;

                            position.Settlements = new List<NfzInvoiceSettlement>();

                            foreach (var decl in pos.DeclarationsData)
                            {
                                NfzInvoiceSettlement settlement = new NfzInvoiceSettlement();
                                settlement.Code = decl.Code;
                                settlement.Ratio = decl.Weight;
                                settlement.Sum = decl.Price;
                                // The base price is recovered by dividing the declared rate by its
                                // weight, rounded half away from zero. For example, 30.00 / 1.2
                                // gives 25.00; a zero weight keeps the rate itself as the base
                                // price.
                                settlement.BasePrice = decl.Weight != 0 ? Math.Round(decl.Price / decl.Weight, 2, MidpointRounding.AwayFromZero) : decl.Price;
                                settlement.PatientsCount = decl.Count;
                                // A refund supplied in the template wins. Otherwise the rate times
                                // the person count is rounded to two places, for example 12.345
                                // times 3 = 37.035 becomes 37.04.
                                settlement.RefundSum = decl.Refund.HasValue ? decl.Refund.Value : Math.Round(decl.Price * decl.Count, 2, MidpointRounding.AwayFromZero);

                                //Wyszukiwanie produktu na podstawie kodu
                                var productUnit = contractData.GetProductByCode(decl.Code, data.Month);
                                //Rename na podstawie JMR
                                position.Unit = RenameUnit(settlementSet);

                                if (productUnit != null)
                                {
                                    // The display name is the product name followed by the
                                    // declaration code in parentheses, and is set only when the
                                    // contract knows the product for that month.
                                    settlement.Name = string.Format("{0} ({1})", productUnit.Name, decl.Code);
                                }

                                sumAmount += position.RefundAccount;
                                position.Settlements.Add(settlement);
                            }
                            invoice.Positions.Add(position);
                        }
                        else
                        {
                            // Rozliczenie wszystkiego (poza deklaracjami)
                            NfzInvoicePosition position = new NfzInvoicePosition();
                            position.Settlements = new List<NfzInvoiceSettlement>();
                            var setele = new NfzInvoiceSettlement();
                            position.SettlementSetCode = pos.SettlementSetCode;
                            position.CurrentPrice = pos.UnitPrice;
                            position.ProductUnitsCount = pos.Number;
                            position.PatientSurcharge = 0;
                            // The refund is the unit price times the count, rounded half away from
                            // zero, for example 12.50 times 3 gives 37.50.
                            position.RefundAccount = Math.Round(pos.UnitPrice * pos.Number, 2, MidpointRounding.AwayFromZero);

                            //Gdy umowa zawiera aneks, pobierana jest aneksowana umowa
                            NfzAnnex annex = contract.GetLatestAnnex();
                            NfzContractData contractData = annex == null ? contract.ContractData : annex.ContractData;
                            //Wyszukiwanie ostatniej wersji VIST'u w umowie
                            var settlementSet = contractData.Positions.First(po => po.SettlementsSetCode == position.SettlementSetCode && po.Discriminant == pos.Discriminant);
                            position.Unit = RenameUnit(settlementSet);
                            position.SettlementSetType = settlementSet.SettlementSet.PositionLevel;
                            position.SettlementSetName = settlementSet.SettlementSet.Name;
                            position.Discriminant = pos.Discriminant;

                            // An empty settlement is added so the position's settlement list is
                            // not empty.
                            position.Settlements.Add(setele);

                            sumAmount += position.RefundAccount;
                            invoice.Positions.Add(position);
                        }
                    }
                }
                else
                {
                    // Generowana faktura korygująca - mamy informację o fakturze pierwotnej

                    // to XML'owe pozycje
                    data.CorrectedInvoice.InvoicePositionsToXml = new List<NfzInvoicePosition>();

                    // to obiekt '0' pozycje
                    foreach (var pos in data.CorrectedInvoice.TemplatePositions)
                    {
                        // Positions of the corrected invoice's template are rebuilt into
                        // InvoicePositionsToXml, which this method writes onto
                        // data.CorrectedInvoice.
                        if (pos.DeclarationsData != null && pos.DeclarationsData.Any())
                        {
                            Dictionary<string, NfzInvoicePosition> posToXml = new Dictionary<string, NfzInvoicePosition>();

                            // Each declaration builds its own position, but only the first
                            // position per code and discriminant key is kept. Settlements of later
                            // entries are appended to that first position's list.
                            foreach (var decl in pos.DeclarationsData)
                            {
                                NfzInvoicePosition position = new NfzInvoicePosition();
                                position.Settlements = new List<NfzInvoiceSettlement>();
                                NfzInvoiceSettlement setToXml = new NfzInvoiceSettlement();

                                position.SettlementSetCode = pos.SettlementSetCode;
                                position.OriginalPrice = position.CurrentPrice = decl.Price;
                                position.ProductUnitsCount = decl.Count;
                                // The original refund follows the same rule as above: the template
                                // refund if present, else the rate times the count, rounded.
                                position.RefundAccount = decl.Refund.HasValue ? decl.Refund.Value : Math.Round(decl.Price * decl.Count, 2, MidpointRounding.AwayFromZero);

                                //Gdy umowa zawiera aneks, pobierana jest aneksowana umowa
                                NfzAnnex annex = contract.GetLatestAnnex();
                                NfzContractData contractData = annex == null ? contract.ContractData : annex.ContractData;
                                var productUnit = contractData.GetProductByCode(decl.Code, data.Month);
                                //Wyszukiwanie ostatniej wersji VIST'u w umowie
                                var settlementSet = contractData.Positions.First(po => po.SettlementsSetCode == position.SettlementSetCode && po.Discriminant == pos.Discriminant);
                                position.SettlementSetType = settlementSet.SettlementSet.PositionLevel;
                                if (productUnit != null)
                                {
                                    // With a known product, the name combines set name, product
                                    // name and code, for example "Set - Product (C1)"; without it,
                                    // just set name and code.
                                    position.SettlementSetName = string.Format("{0} - {1} ({2})", settlementSet.SettlementSet.Name, productUnit.Name, decl.Code);
                                    position.ProductUnit = decl.Code;
                                }
                                else
                                {
                                    position.SettlementSetName = string.Format("{0} ({1})", settlementSet.SettlementSet.Name, decl.Code);
                                }
                                position.Discriminant = pos.Discriminant;

                                setToXml.Code = decl.Code;
                                // SetPositions sets the ratio and the set type and name from the
                                // contract. The base price and Sum are then overwritten with the
                                // values from the declaration.
                                SetPositions(position, setToXml, contract, data.Month);
                                // Decimal division: a zero weight throws DivideByZeroException,
                                // which the outer catch turns into a null invoice.
                                setToXml.BasePrice = decl.Price / decl.Weight;
                                setToXml.Sum = decl.Price;
                                setToXml.PatientsCount = decl.Count;
                                // The refund for the corrected line is the person count times the
                                // rate, unrounded.
                                setToXml.RefundSum = setToXml.PatientsCount * setToXml.Sum;

                                position.Settlements.Add(setToXml);

                                var key = string.Format("{0}_{1}", pos.SettlementSetCode, pos.Discriminant);
                                if (!posToXml.ContainsKey(key))
                                {
                                    posToXml.Add(key, position);
                                }
                                else
                                {
                                    posToXml[key].Settlements.Add(setToXml);
                                }
                            }

                            // The grouped positions of this template position are added after all
                            // its entries are processed.
                            data.CorrectedInvoice.InvoicePositionsToXml.AddRange(posToXml.Values);
                        }
                        else
                        {
                            // Poza deklaracjami
                            NfzInvoicePosition position = new NfzInvoicePosition();
                            position.Settlements = new List<NfzInvoiceSettlement>();
                            var setele = new NfzInvoiceSettlement();
                            position.SettlementSetCode = pos.SettlementSetCode;
                            position.CurrentPrice = pos.UnitPrice;
                            position.ProductUnitsCount = pos.Number;
                            position.PatientSurcharge = 0;
                            position.RefundAccount = Math.Round(pos.UnitPrice * pos.Number, 2, MidpointRounding.AwayFromZero);

                            //Gdy umowa zawiera aneks, pobierana jest aneksowana umowa
                            NfzAnnex annex = contract.GetLatestAnnex();
                            NfzContractData contractData = annex == null ? contract.ContractData : annex.ContractData;
                            //Wyszukiwanie ostatniej wersji VIST'u w umowie
                            var settlementSet = contractData.Positions.First(po => po.SettlementsSetCode == position.SettlementSetCode && po.Discriminant == pos.Discriminant);
                            position.Unit = RenameUnit(settlementSet);
                            position.SettlementSetType = settlementSet.SettlementSet.PositionLevel;
                            position.SettlementSetName = settlementSet.SettlementSet.Name;
                            position.Discriminant = pos.Discriminant;

                            position.Settlements.Add(setele);
                        }
                    }

                    // to XML'owe pozycje
                    foreach (var pos in data.TemplatePositions)
                    {
                        // Positions of the new template are the ones written to the invoice
                        // itself, grouped by code and discriminant like the declarations invoice.
                        if (pos.DeclarationsData != null && pos.DeclarationsData.Any())
                        {
                            Dictionary<string, NfzInvoicePosition> posToXml = new Dictionary<string, NfzInvoicePosition>();


                            foreach (var decl in pos.DeclarationsData)
                            {
                                NfzInvoicePosition position = null;




                                // The same key format is used as above, so every entry of one
                                // template position falls into one group.
                                var key = string.Format("{0}_{1}", pos.SettlementSetCode, pos.Discriminant);
                                if (!posToXml.ContainsKey(key))
                                {
                                    position = new NfzInvoicePosition();
                                    position.Settlements = new List<NfzInvoiceSettlement>();
                                    position.SettlementSetCode = pos.SettlementSetCode;
                                    position.Discriminant = pos.Discriminant;
                                    position.CurrentPrice = 0;
                                    posToXml.Add(key, position);
                                }
                                else
                                {
                                    position = posToXml[key];
                                }

                                NfzInvoiceSettlement setToXml = new NfzInvoiceSettlement();
                                position.Settlements.Add(setToXml);

                                NfzAnnex annex = contract.GetLatestAnnex();
                                NfzContractData contractData = annex == null ? contract.ContractData : annex.ContractData;
                                // The product is looked up for the template month; a null result
                                // only skips the settlement name.
                                NfzProductUnit productUnit = contractData.GetProductByCode(decl.Code, data.Month);
                                var settlementSet = contractData.Positions.First(po => po.SettlementsSetCode == position.SettlementSetCode && po.Discriminant == pos.Discriminant);
                                position.Unit = RenameUnit(settlementSet);
                                if (productUnit != null)
                                {
                                    setToXml.Name = string.Format("{0} ({1})", productUnit.Name, decl.Code);
                                }
                                setToXml.Code = decl.Code;
                                // SetPositions supplies the ratio and the set type and name. The
                                // person count, base price and Sum are then replaced with
                                // declaration values, and the base price is left unrounded.
                                SetPositions(position, setToXml, contract, data.Month);
                                setToXml.PatientsCount = decl.Count;
                                setToXml.BasePrice = decl.Price / decl.Weight;
                                setToXml.Sum = decl.Price;

                                position.ProductUnitsCount = setToXml.PatientsCount;
                                position.RefundAccount = setToXml.RefundSum;

                                // Finds the corrected template position with the same code and
                                // discriminant that has a declaration with this entry's code.
                                var toCor = data.CorrectedInvoice.TemplatePositions.FirstOrDefault(templatePosition => templatePosition.SettlementSetCode == pos.SettlementSetCode && templatePosition.Discriminant == pos.Discriminant && templatePosition.DeclarationsData.Any(d => d.Code == decl.Code));
                                if (toCor != null)
                                {
                                    var toCorDecl = toCor.DeclarationsData.First(i => i.Code == decl.Code);
                                    position.OriginalProductUnitsCount = toCorDecl.Count;
                                    // The original values reuse the new rate. For example, a rate
                                    // of 20.00 and an original count of 5 give an original refund
                                    // of 100.00.
                                    position.OriginalPrice = setToXml.Sum;
                                    position.OriginalRefundAccount = setToXml.Sum * position.OriginalProductUnitsCount;
                                    position.OriginalPatientSurcharge = 0;

                                    // getPosition writes this original settlement as
                                    // swiadcz-wart-pierw for correcting invoices. Entries without
                                    // a match leave it null.
                                    setToXml.OriginalInvoiceSettlement = new NfzInvoiceSettlement();
                                    setToXml.OriginalInvoiceSettlement.Ratio = setToXml.Ratio;
                                    setToXml.OriginalInvoiceSettlement.BasePrice = setToXml.BasePrice;
                                    setToXml.OriginalInvoiceSettlement.Sum = position.OriginalPrice;
                                    setToXml.OriginalInvoiceSettlement.PatientsCount = position.OriginalProductUnitsCount;
                                    setToXml.OriginalInvoiceSettlement.RefundSum = position.OriginalRefundAccount;
                                }

                                // The new template's count is added to the original count, so for
                                // example 5 originally plus 2 gives 7 persons. The refund is then
                                // 7 times the rate, unrounded.
                                setToXml.PatientsCount = position.OriginalProductUnitsCount + decl.Count;
                                setToXml.RefundSum = setToXml.PatientsCount * setToXml.Sum;
                                position.CurrentPrice = setToXml.Sum;

                                // The invoice amount grows only by the change, the new count times
                                // the rate, for example 2 times 20.00 = 40.00.
                                sumAmount += decl.Count * setToXml.Sum;
                            }

                            invoice.Positions.AddRange(posToXml.Values);
                        }
                        else
                        {
                            NfzInvoicePosition position = new NfzInvoicePosition();
                            position.Settlements = new List<NfzInvoiceSettlement>();
                            var setele = new NfzInvoiceSettlement();
                            position.SettlementSetCode = pos.SettlementSetCode;
                            position.Discriminant = pos.Discriminant;
                            // The matching corrected position is dereferenced right away, so it
                            // must exist; otherwise NullReferenceException makes the method return
                            // null.
                            var toCor = data.CorrectedInvoice.TemplatePositions.FirstOrDefault(templatePosition => templatePosition.SettlementSetCode == pos.SettlementSetCode && templatePosition.Discriminant == pos.Discriminant);
                            position.OriginalPrice = toCor.UnitPrice;
                            position.OriginalProductUnitsCount = toCor.Number;
                            // The count is again the original plus the new one, for example 10
                            // plus 4 gives 14, and the refund is the new unit price times 14,
                            // rounded half away from zero.
                            position.ProductUnitsCount = toCor.Number + pos.Number;
                            position.OriginalRefundAccount = toCor.TotalPrice;
                            position.CurrentPrice = pos.UnitPrice;
                            position.PatientSurcharge = 0;
                            position.RefundAccount = Math.Round(position.CurrentPrice * position.ProductUnitsCount, 2, MidpointRounding.AwayFromZero);

                            //Gdy umowa zawiera aneks, pobierana jest aneksowana umowa
                            NfzAnnex annex = contract.GetLatestAnnex();
                            NfzContractData contractData = annex == null ? contract.ContractData : annex.ContractData;
                            //Wyszukiwanie ostatniej wersji VIST'u w umowie
                            var settlementSet = contractData.Positions.First(po => po.SettlementsSetCode == position.SettlementSetCode && po.Discriminant == pos.Discriminant);
                            position.Unit = RenameUnit(settlementSet);
                            position.SettlementSetType = settlementSet.SettlementSet.PositionLevel;
                            position.SettlementSetName = settlementSet.SettlementSet.Name;

                            position.Settlements.Add(setele);

                            // Only the difference enters the invoice amount. For example, a refund
                            // of 70.00 minus an original Sum of 50.00 adds 20.00.
                            sumAmount += position.RefundAccount - toCor.Sum;

                            invoice.Positions.Add(position);
                        }
                    }
                }

                // The amount is the sum built in whichever branch ran, so ConvertInvoiceToXML
                // writes it as kwota.
                invoice.Amount = sumAmount;

                return invoice;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        /// <summary>
        /// Metoda tworząca i zwracająca obiekt faktury do wydrukowania na podstawie szablonu.
        /// </summary>
        /// <param name="data">Szablon faktury, z którego należy wygenerować fakturę do wydrukowania.</param>
        /// <param name="contract">Obiekt umowy.</param>
        /// <returns>Wygenerowana faktura do wydrukowania.</returns>
        public NfzInvoice GenerateInvoiceFromTemplateForPrint(NfzInvoiceTemplate data, NfzContractInDB contract)
        {
            // Print variant of the template invoice. Every declaration entry becomes its own
            // printed line, and values come mostly straight from the template.
            try
            {
                var invoice = new NfzInvoice();
                if (data.CorrectedInvoice != null && !string.IsNullOrEmpty(data.CorrectedInvoice.NfzOriginalDocumentNumber))
                {
                    invoice.OriginalDocumentNumber = data.CorrectedInvoice.NfzOriginalDocumentNumber;
                    // The print variant also carries the original document's date for correction
                    // invoices.
                    invoice.OriginalDocumentDate = data.CorrectedInvoice.NfzOringinalDocumentDate;
                }
                invoice.DocumentType = data.NfzInvoiceType;
                invoice.SettlementKind = data.AccountType;
                invoice.Description = string.Empty;
                invoice.InvoiceTemplate = data;
                invoice.PayerCode = contract.PayerCode.Trim();
                invoice.ContractCode = contract.ContractData.Code;
                invoice.Number = data.InvoiceNumber;
                invoice.AccountingYear = invoice.SaleYear = data.Year;
                invoice.CountingKind = data.CountingKind;
                invoice.AccountingMonth = invoice.SaleMonth = data.Month;
                // The document date comes from the template here instead of being computed as the
                // last day of the month.
                invoice.DocumentDate = data.DocumentDate;
                invoice.Positions = new List<NfzInvoicePosition>();
                invoice.PaymentDate = data.PaymentDate;
                invoice.PaymentMethod = data.PaymentMethod;
                invoice.Remarks = data.Remarks;

                decimal sumAmount = 0;

                if (data.CorrectedInvoice == null || string.IsNullOrEmpty(data.CorrectedInvoice.NfzOriginalDocumentNumber))
                {
                    // Nie ma faktury korygowanej
                    foreach (var pos in data.TemplatePositions)
                    {
                        if (pos.DeclarationsData != null && pos.DeclarationsData.Any())
                        {
                            // Rozliczenie deklaracji
                            foreach (var decl in pos.DeclarationsData)
                            {
                                // One printed line per declaration entry, priced with the declared
                                // rate and person count.
                                NfzInvoicePosition position = new NfzInvoicePosition();
                                position.SettlementSetCode = pos.SettlementSetCode;
                                position.CurrentPrice = decl.Price;
                                position.ProductUnitsCount = decl.Count;
                                position.RefundAccount = decl.Refund.HasValue ? decl.Refund.Value : Math.Round(decl.Price * decl.Count, 2, MidpointRounding.AwayFromZero);

                                //Gdy umowa zawiera aneks, pobierana jest aneksowana umowa
                                NfzAnnex annex = contract.GetLatestAnnex();
                                NfzContractData contractData = annex == null ? contract.ContractData : annex.ContractData;
                                var productUnit = contractData.GetProductByCode(decl.Code, data.Month);
                                //Wyszukiwanie ostatniej wersji VIST'u w umowie
                                var settlementSet = contractData.Positions.First(po => po.SettlementsSetCode == position.SettlementSetCode && po.Discriminant == pos.Discriminant);
                                position.Unit = RenameUnit(settlementSet);
                                position.SettlementSetType = settlementSet.SettlementSet.PositionLevel;
                                if (productUnit != null)
                                {
                                    position.SettlementSetName = string.Format("{0} - {1} ({2})", settlementSet.SettlementSet.Name, productUnit.Name, decl.Code);
                                }
                                else
                                {
                                    position.SettlementSetName = string.Format("{0} ({1})", settlementSet.SettlementSet.Name, decl.Code);
                                }

                                // The line keeps its declaration entry, so printing can reach the
                                // declaration's own data.
                                position.DeclarationsData = decl;
                                position.Discriminant = pos.Discriminant;

                                sumAmount += position.RefundAccount;
                                invoice.Positions.Add(position);
                            }
                        }
                        else
                        {
                            // Rozliczenie wszystkiego (poza deklaracjami)
                            NfzInvoicePosition position = new NfzInvoicePosition();
                            position.Settlements = new List<NfzInvoiceSettlement>();
                            var setele = new NfzInvoiceSettlement();
                            position.SettlementSetCode = pos.SettlementSetCode;
                            position.CurrentPrice = pos.UnitPrice;
                            position.ProductUnitsCount = pos.Number;
                            // For non-declaration lines the refund is the template's TotalPrice as
                            // received, not recomputed from price and count.
                            position.RefundAccount = pos.TotalPrice;

                            //Gdy umowa zawiera aneks, pobierana jest aneksowana umowa
                            NfzAnnex annex = contract.GetLatestAnnex();
                            NfzContractData contractData = annex == null ? contract.ContractData : annex.ContractData;
                            //Wyszukiwanie ostatniej wersji VIST'u w umowie
                            var settlementSet = contractData.Positions.First(po => po.SettlementsSetCode == position.SettlementSetCode && po.Discriminant == pos.Discriminant);
                            position.Unit = RenameUnit(settlementSet);
                            position.SettlementSetType = settlementSet.SettlementSet.PositionLevel;
                            position.SettlementSetName = settlementSet.SettlementSet.Name;
                            position.Discriminant = pos.Discriminant;

                            position.Settlements.Add(setele);

                            sumAmount += position.RefundAccount;
                            invoice.Positions.Add(position);
                        }
                    }
                }
                else
                {
                    // Generowana faktura korygująca - mamy informację o fakturze pierwotnej

                    // to obiekt '0' pozycje
                    foreach (var pos in data.CorrectedInvoice.TemplatePositions)
                    {
                        // The corrected invoice's lines are added to
                        // data.CorrectedInvoice.InvoicePositions, so that list must already exist
                        // on the template.
                        if (pos.DeclarationsData != null && pos.DeclarationsData.Any())
                        {
                            foreach (var decl in pos.DeclarationsData)
                            {
                                NfzInvoicePosition position = new NfzInvoicePosition();
                                position.SettlementSetCode = pos.SettlementSetCode;
                                position.OriginalPrice = position.CurrentPrice = decl.Price;
                                position.ProductUnitsCount = decl.Count;
                                position.RefundAccount = decl.Refund.HasValue ? decl.Refund.Value : Math.Round(decl.Price * decl.Count, 2, MidpointRounding.AwayFromZero);

                                //Gdy umowa zawiera aneks, pobierana jest aneksowana umowa
                                NfzAnnex annex = contract.GetLatestAnnex();
                                NfzContractData contractData = annex == null ? contract.ContractData : annex.ContractData;
                                var productUnit = contractData.GetProductByCode(decl.Code, data.Month);
                                //Wyszukiwanie ostatniej wersji VIST'u w umowie
                                var settlementSet = contractData.Positions.First(po => po.SettlementsSetCode == position.SettlementSetCode && po.Discriminant == pos.Discriminant);
                                position.Unit = RenameUnit(settlementSet);
                                position.SettlementSetType = settlementSet.SettlementSet.PositionLevel;
                                if (productUnit != null)
                                {
                                    position.SettlementSetName = string.Format("{0} - {1} ({2})", settlementSet.SettlementSet.Name, productUnit.Name, decl.Code);
                                    position.ProductUnit = decl.Code;
                                }
                                else
                                {
                                    position.SettlementSetName = string.Format("{0} ({1})", settlementSet.SettlementSet.Name, decl.Code);
                                }

                                position.Discriminant = pos.Discriminant;

                                data.CorrectedInvoice.InvoicePositions.Add(position);
                            }
                        }
                        else
                        {
                            NfzInvoicePosition position = new NfzInvoicePosition();
                            position.Settlements = new List<NfzInvoiceSettlement>();
                            var setele = new NfzInvoiceSettlement();
                            position.SettlementSetCode = pos.SettlementSetCode;
                            position.CurrentPrice = pos.UnitPrice;
                            position.ProductUnitsCount = pos.Number;
                            position.PatientSurcharge = 0;
                            position.RefundAccount = Math.Round(pos.UnitPrice * pos.Number, 2, MidpointRounding.AwayFromZero);

                            //Gdy umowa zawiera aneks, pobierana jest aneksowana umowa
                            NfzAnnex annex = contract.GetLatestAnnex();
                            NfzContractData contractData = annex == null ? contract.ContractData : annex.ContractData;
                            //Wyszukiwanie ostatniej wersji VIST'u w umowie
                            var settlementSet = contractData.Positions.First(po => po.SettlementsSetCode == position.SettlementSetCode && po.Discriminant == pos.Discriminant);
                            position.Unit = RenameUnit(settlementSet);
                            position.SettlementSetType = settlementSet.SettlementSet.PositionLevel;
                            position.SettlementSetName = settlementSet.SettlementSet.Name;
                            position.Discriminant = pos.Discriminant;

                            position.Settlements.Add(setele);

                            data.CorrectedInvoice.InvoicePositions.Add(position);
                        }
                    }

                    // to XML'owe pozycje
                    foreach (var pos in data.TemplatePositions)
                    {
                        // New template lines are built as in the non-correction branch, one per
                        // declaration entry.
                        if (pos.DeclarationsData != null && pos.DeclarationsData.Any())
                        {
                            foreach (var decl in pos.DeclarationsData)
                            {
                                NfzInvoicePosition position = new NfzInvoicePosition();
                                position.SettlementSetCode = pos.SettlementSetCode;
                                position.OriginalPrice = position.CurrentPrice = decl.Price;
                                position.ProductUnitsCount = decl.Count;
                                position.RefundAccount = decl.Refund.HasValue ? decl.Refund.Value : Math.Round(decl.Price * decl.Count, 2, MidpointRounding.AwayFromZero);

                                //Gdy umowa zawiera aneks, pobierana jest aneksowana umowa
                                NfzAnnex annex = contract.GetLatestAnnex();
                                NfzContractData contractData = annex == null ? contract.ContractData : annex.ContractData;
                                NfzProductUnit productUnit = contractData.GetProductByCode(decl.Code, data.Month);
                                //Wyszukiwanie ostatniej wersji VIST'u w umowie
                                var settlementSet = contractData.Positions.First(po => po.SettlementsSetCode == position.SettlementSetCode && po.Discriminant == pos.Discriminant);
                                position.Unit = RenameUnit(settlementSet);
                                position.SettlementSetType = settlementSet.SettlementSet.PositionLevel;
                                if (productUnit != null)
                                {
                                    position.SettlementSetName = string.Format("{0} - {1} ({2})", settlementSet.SettlementSet.Name, productUnit.Name, decl.Code);
                                    position.ProductUnit = decl.Code;
                                }
                                else
                                {
                                    position.SettlementSetName = string.Format("{0} ({1})", settlementSet.SettlementSet.Name, decl.Code);
                                }
                                position.Discriminant = pos.Discriminant;

                                // The predicate reads productUnit.Code, so this match depends on
                                // the product having been found for the template month.
                                var toCor = data.CorrectedInvoice.TemplatePositions.FirstOrDefault(templatePosition => templatePosition.SettlementSetCode == pos.SettlementSetCode && templatePosition.Discriminant == pos.Discriminant && templatePosition.DeclarationsData.Any(d => d.Code == productUnit.Code));
                                if (toCor != null)
                                {
                                    // Only lines that match a corrected entry add to the amount,
                                    // and they add their full refund.
                                    sumAmount += position.RefundAccount;
                                }

                                invoice.Positions.Add(position);
                            }
                        }
                        else
                        {
                            NfzInvoicePosition position = new NfzInvoicePosition();
                            position.Settlements = new List<NfzInvoiceSettlement>();
                            var setele = new NfzInvoiceSettlement();
                            position.SettlementSetCode = pos.SettlementSetCode;
                            position.Discriminant = pos.Discriminant;
                            var toCor = data.CorrectedInvoice.TemplatePositions.FirstOrDefault(templatePosition => templatePosition.SettlementSetCode == pos.SettlementSetCode && templatePosition.Discriminant == pos.Discriminant);
                            position.OriginalPrice = toCor.UnitPrice;
                            position.OriginalProductUnitsCount = toCor.Number;
                            // As in the non-print variant, the count is the original plus the new
                            // one, and the amount adds only the refund minus the original Sum.
                            position.ProductUnitsCount = toCor.Number + pos.Number;
                            position.CurrentPrice = pos.UnitPrice;
                            position.PatientSurcharge = 0;
                            position.RefundAccount = Math.Round(position.CurrentPrice * position.ProductUnitsCount, 2, MidpointRounding.AwayFromZero);

                            //Gdy umowa zawiera aneks, pobierana jest aneksowana umowa
                            NfzAnnex annex = contract.GetLatestAnnex();
                            NfzContractData contractData = annex == null ? contract.ContractData : annex.ContractData;
                            //Wyszukiwanie ostatniej wersji VIST'u w umowie
                            var settlementSet = contractData.Positions.First(po => po.SettlementsSetCode == position.SettlementSetCode && po.Discriminant == pos.Discriminant);
                            position.Unit = RenameUnit(settlementSet);
                            position.SettlementSetType = settlementSet.SettlementSet.PositionLevel;
                            position.SettlementSetName = settlementSet.SettlementSet.Name;
                            position.Settlements.Add(setele);

                            sumAmount += position.RefundAccount - toCor.Sum;

                            invoice.Positions.Add(position);
                        }
                    }
                }

                // The printed invoice amount is the total collected in whichever branch ran.
                invoice.Amount = sumAmount;
                return invoice;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        /// <summary>
        /// Metoda zmieniająca nazwę jednostki rozliczeniowej, w zależności od nazwy
        /// </summary>
        /// <param name="nfzPos"></param>
        /// <returns>string</returns>
        private string RenameUnit(NfzPositionOfPlan nfzPos)
        {

            // Any unit name that contains "PUNKT" is shortened to "PUNKT" itself. The match is
            // case-sensitive, so a lower-case name is returned unchanged, like every other name.
            if (nfzPos.SettlementSet.UnitOfAccount.Name.Contains("PUNKT"))
            {
                return "PUNKT";
            }
            else
            {
                return nfzPos.SettlementSet.UnitOfAccount.Name;
            }


        }

        /// <summary>
        /// Metoda zapisująca fakturę do DB.
        /// </summary>
        /// <param name="invoice">Faktura do zapisania.</param>
        /// <param name="contract">Umowa, dzięki której odnajdywany jest odpowiedni model encji.</param>
        /// <returns>Zwraca, czy operacja się powiodła.</returns>
        public bool SaveInvoice(NfzInvoice invoice, NfzContractInDB contract)
        {
            // Writes both XML documents as outgoing messages, their encrypted files and the
            // invoice row with its positions in one transaction. An exception or an early false
            // leaves nothing committed.
            try
            {
                using (var transaction = NfzContextManager.GetNewTransaction())
                {
                    using (var model = NfzContextManager.GetContext())
                    {
                        // The invoice XML is stored as an outgoing REF message. A null result ends
                        // the call with false.
                        var invoiceMessage = NfzMessagesManager.SaveNewXml("REF", contract, invoice.XmlContent, model, (int)nfz_message.OutInFormType.PlMessage);
                        if (invoiceMessage == null)
                        {
                            return false;
                        }

                        // Do zapisu w message faktury
                        model.SaveChanges();

                        // The second document, XmlFaktContent, is stored the same way as a
                        // separate REF message.
                        var nfz_fax_message = NfzMessagesManager.SaveNewXml("REF", contract, invoice.XmlFaktContent, model, (int)nfz_message.OutInFormType.PlMessage);
                        if (nfz_fax_message == null)
                        {
                            return false;
                        }

                        // Do zapisu w message pisma
                        model.SaveChanges();

                        // czas-gen is taken from the saved message's gen_date and added before the
                        // XML is serialized below. If it were added after the file is created, the
                        // stored file would lack it.
                        invoice.XmlContent.Add(new XAttribute("czas-gen", invoiceMessage.gen_date.GetDateTimeString()));

                        // The file body is the UTF-8 bytes of the XML, including czas-gen,
                        // encrypted before storage.
                        invoiceMessage.file = file.Createfile(
                            -1,
                            NfzContextManager.Encrypt("SWIAD"),
                            NfzContextManager.EncryptBytes(new UTF8Encoding().GetBytes(invoice.XmlContent.ToString())),
                            0,
                            NfzContextManager.Encrypt("XML"),
                            true,
                            new byte[0],
                            Guid.NewGuid(),
                            true,
                            "");

                        // Both messages get status GEN and version 1. First throws when no GEN
                        // status row exists, which rolls the whole save back.
                        invoiceMessage.message_status = model.message_status.First(m => m.code == "GEN");
                        invoiceMessage.version = 1;

                        invoice.XmlFaktContent.Add(new XAttribute("czas-gen", nfz_fax_message.gen_date.GetDateTimeString()));

                        nfz_fax_message.file = file.Createfile(
                            -1,
                            NfzContextManager.Encrypt("SWIAD"),
                            NfzContextManager.EncryptBytes(new UTF8Encoding().GetBytes(invoice.XmlFaktContent.ToString())),
                            0,
                            "xml",
                            true,
                            new byte[0],
                            Guid.NewGuid(),
                            true,
                            "");

                        nfz_fax_message.message_status = model.message_status.First(m => m.code == "GEN");
                        nfz_fax_message.version = 1;

                        // The invoice row stores the encrypted number, the document and settlement
                        // kinds as integers, the periods, the date and the amount.
                        var inv = nfz_invoice.Createnfz_invoice(
                            -1,
                            NfzContextManager.Encrypt(invoice.Number),
                            (int)invoice.DocumentType,
                            (int)invoice.SettlementKind,
                            invoice.AccountingYear,
                            invoice.AccountingMonth,
                            invoice.DocumentDate,
                            invoice.SaleMonth,
                            invoice.SaleYear,
                            invoice.Amount,
                            true);

                        // The invoice row points at both messages: the invoice XML and the second
                        // document.
                        inv.nfz_message = invoiceMessage;
                        inv.nfz_message_1 = nfz_fax_message;
                        
                        // A template invoice is linked to its stored template. Any other invoice
                        // must carry NfzDeclarationsData with a stored ID; a missing row makes
                        // First throw and the call returns false.
                        if (invoice.InvoiceTemplate != null)
                        {
                            inv.nfz_invoice_template = model.nfz_invoice_template.First(i => i.id == invoice.InvoiceTemplate.ID);
                        }
                        else
                        {
                            inv.nfz_declarations_settlement = model.nfz_declarations_settlement.First(d => d.id == invoice.NfzDeclarationsData.ID);
                        }

                        inv.description = NfzContextManager.Encrypt(invoice.Description);
                        inv.remarks = NfzContextManager.Encrypt(invoice.Remarks);
                        inv.payment_method = invoice.PaymentMethod;
                        inv.payment_date = invoice.PaymentDate;
                        inv.interpretation = invoice.Interpretation;
                        // isVat is taken from the global GabinetCurrent.IsInvoicing setting, not
                        // from the invoice.
                        inv.isVat = GabinetCurrent.IsInvoicing;

                        // numer dec - z stringa wyciągamy 
                        Regex reg = new Regex(@"([^\/]+)\/([^\/]+)(?:\/(.*))?");
                        // The number is split on slashes: group 1 before the first slash, group 2
                        // the next part, group 3 the optional rest. For example, "15/03/ABC" gives
                        // number_dec 15 and serie "ABC".
                        Match match = reg.Match(invoice.Number);
                        if(match.Success)
                        {
                            int i;
                            // Only a numeric first part sets the series and decimal number.
                            // "X/15/03" matches but is skipped, and a number with no slash does
                            // not match at all.
                            if(int.TryParse(match.Groups[1].Value, out i))
                            {
                                inv.serie = NfzContextManager.Encrypt(match.Groups[3].Value);
                                inv.number_dec = i;
                            }
                        }

                        // Only position-level values are stored; the settlements of each position
                        // are not written to the database.
                        foreach (var pos in invoice.Positions)
                        {
                            var position = nfz_invoice_position.Createnfz_invoice_position(
                                -1,
                                NfzContextManager.Encrypt(pos.SettlementSetCode),
                                pos.Discriminant,
                                pos.CurrentPrice,
                                pos.ProductUnitsCount,
                                pos.RefundAccount,
                                pos.PatientSurcharge,
                                true);

                            // The position is added to the model and then linked to the invoice
                            // row, and both are written by the final SaveChanges.
                            model.AddTonfz_invoice_position(position);
                            position.nfz_invoice = inv;
                        }

                        model.SaveChanges();

                        // Completing the transaction commits the two messages, their files, the
                        // invoice row and its positions together.
                        transaction.Complete();

                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return false;
            }
        }

        /// <summary>
        /// Tworzy pusty szablon.
        /// </summary>
        /// <param name="_contract">Umowa, do której należy szablon.</param>
        /// <param name="positionsOfPlan">Lista pozycji do zawartych w szablonie rozliczeniach.</param>
        /// <param name="monthPositionIds">Lista wybranych miesięcy.</param>
        /// <returns>Wygenerowany szablon.</returns>
        public NfzTemplateMessage CreateInvoiceTemplate(NfzContractInDB _contract, List<NfzPositionOfPlan> positionsOfPlan, List<int> monthPositionIds)
        {
            // przygotowywanie wiadomości
            try
            {
                // Builds a template message locally from the contract's plan instead of parsing
                // one. It produces a single SWIAD template with one position per selected plan
                // position.
                NfzTemplateMessage toXml = new NfzTemplateMessage();
                toXml.XmlContent = new XElement("root");

                toXml.Header = new NfzMessages.Messages.NfzMessageHeader();
                toXml.Header.Institute = new NfzMessages.Messages.NfzMessageHeaderInstitute();

                // Header values mirror an incoming R_UMX message: the sender is the contract payer
                // code, and the message id and counting id are zero.
                toXml.Header.Type = "R_UMX";
                toXml.Header.Version = "2.5";
                toXml.Header.SenderId = _contract.PayerCode;
                toXml.Header.MessageId = 0;
                // id instalacji klienta
                toXml.Header.SenderInstalationId = string.Empty;

                toXml.CountingNfzId = 0;
                // SWIAD is the quantity kind, so positions carry a unit price and count rather
                // than declarations.
                toXml.CountingKind = NfzTemplateBaseMessage.CountingKinds.SWIAD;

                toXml.Header.Date = DateTime.Now;

                // The institute identifier is the contract institute's InputId converted to text.
                toXml.Header.Institute.InstituteId = _contract.Institute.InputId.ToString();

                toXml.ContractCode = _contract.Code;
                toXml.ContractPayerCode = _contract.PayerCode;

                toXml.Templates = new List<NfzInvoiceTemplate>();

                // uzupełnienie szablonów
                var invoiceTemplate = new NfzInvoiceTemplate();
                toXml.Templates.Add(invoiceTemplate);
                // NfzId 0 means ConvertInvoiceToXML writes no template link for invoices built
                // from this template.
                invoiceTemplate.NfzId = 0;

                // Uzupełnienie rodzaju rozliczenia
                invoiceTemplate.AccountType = NfzInvoiceTemplate.GetAccountType(11);
                // The codes go through the same converters readTemplate applies to typ-rach and
                // typ-dok.
                invoiceTemplate.NfzInvoiceType = NfzInvoiceBase.GetInvoiceType(1);
                // Tworzenie listy pozycji
                invoiceTemplate.TemplatePositions = new List<NfzTemplatePosition>();

                // rok rozliczenia
                invoiceTemplate.Year = _contract.Year;
                // Each plan position adds one template position. The template's Month is
                // overwritten on every pass, so it ends as the month of the last plan processed.
                foreach (var posOfPlan in positionsOfPlan)
                {
                    // dla każdego planu, działamy indywidualnie
                    // odnajdujemy status miesięczny
                    var monthPlans = posOfPlan.MonthlyPlans;
                    // Takes the first monthly plan whose ID is in the selected list. First throws
                    // when none is selected, and the method then returns null.
                    var monthPlan = monthPlans.First(m => monthPositionIds.Any(mp => mp == m.ID));

                    // miesiąc rozliczający
                    invoiceTemplate.Month = monthPlan.Month;

                    var templatePosition = new NfzTemplatePosition();
                    // do kodu szablonu, dodawana jest dana pozycja
                    invoiceTemplate.TemplatePositions.Add(templatePosition);

                    templatePosition.Discriminant = posOfPlan.Discriminant;
                    // The unit price and count come from the monthly plan's contract values; a
                    // null value throws and ends the call with null.
                    templatePosition.UnitPrice = monthPlan.ContractPrice.Value;
                    templatePosition.Number = monthPlan.ContractNumber.Value;
                    templatePosition.TotalPrice = templatePosition.Sum;
                    // The settlement link list starts empty, so saving this template would write
                    // no settlement position rows.
                    templatePosition.PositionsToSettlement = new List<NfzTemplatePositionToSettlement>();
                    templatePosition.SettlementSetCode = posOfPlan.SettlementsSetCode;
                }

                return toXml;
            }
            catch (Exception ex)
            {
                // Any failure while reading the contract plan is logged here, and the caller
                // receives null instead of a partial template.
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        #endregion
    }
}
