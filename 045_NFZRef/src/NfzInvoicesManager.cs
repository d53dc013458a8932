/*
 * Turns invoice data into the REF 2.2 XML message, reads incoming invoice-template XML into an
 * NfzTemplateMessage, stores both through the Entity Framework context, and assembles NfzInvoice
 * objects either from a monthly declarations settlement or from a received template. A typical
 * path is ReadInvoiceTemplateMessages, then SaveInvoiceTemplateMessages, then one of the
 * GenerateInvoiceFrom methods, then ConvertInvoiceToXML, then SaveInvoice. SaveInvoice reads
 * invoice.XmlContent, which ConvertInvoiceToXML returns but does not assign, so the caller must
 * set it in between. Prices, set types and set names come from the contract, and the latest
 * annex's data takes the place of the base contract data whenever an annex exists. Every public
 * method catches any exception, logs it through SelteTix.LogError and reports failure as null or
 * false instead of throwing. Each save runs inside its own TransactionScope, so a failure leaves
 * nothing written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using System.Data.Entity;
using System.Data;
using System.Data.SqlClient;
using System.Data.Objects;
using System.Linq.Expressions;
using System.Transactions;

using SelteTix;
using GabinetDB;
using AlneLin.Xml;
using NfzMessages;
using NfzMessages.Commons;
using NfzMessages.Declarations;
using NfzMessages.Invoices;
using NfzMessages.Contracts;
using NfzMessages.Interfaces;
using NfzMessages.Messages;
using TBinding = GabinetDB.nfz_invoice_template_message;
using TBindingCollection = System.Collections.Generic.List<GabinetDB.nfz_invoice_template_message>;
using TPositions = System.Collections.Generic.List<GabinetDB.nfz_invoice_template_contract_positions>;
using TContext = GabinetDB.gabonetEntities;
using TNfzContext = GabinetDB.gabonetEntities;
using TNfzMessage = GabinetDB.nfz_message;
using TNfzMessageCollection = System.Collections.Generic.List<GabinetDB.nfz_message>;

namespace NFZRef
{
    /// <summary>
    /// Holds no fields; each method works only on its arguments and on the connections and contexts
    /// it opens itself, so one instance can serve any number of calls.
    /// </summary>
    public class NfzInvoicesManager : IInvoices
    {
        #region private methods

        /// <summary>
        /// Copies prices from the contract onto one capitation settlement and its position: every
        /// contract position with the same settlement set code and discriminant is checked, and for
        /// those whose monthly package lists the settlement's product unit code, the base price,
        /// weight, sum, set type and set name are written. If several contract positions qualify,
        /// the last one wins because the loop does not stop. If none qualifies, the settlement and
        /// position keep the values they had.
        /// </summary>
        private static void SetPositions(NfzInvoicePosition position, NfzInvoiceSettlement settlement, NfzContractInDB contract, int month)
        {
            // Null when the contract has no annex; in that case the base contract data is used.
            NfzAnnex latestAnnex = contract.GetLatestAnnex();

            NfzContractData contractData = latestAnnex == null ? contract.ContractData : latestAnnex.ContractData;

            foreach (var p in contractData.Positions.Where(p => p.SettlementsSetCode == position.SettlementSetCode && p.Discriminant == position.Discriminant))
            {
                // First throws when the plan has no entry for the requested month; the exception
                // reaches the calling generator's catch, which logs it and returns null.
                var monthlyPlan = p.MonthlyPlans.First(m => m.Month == month);

                // A plan with no package yields null here through the null-conditional operator,
                // so that contract position is skipped rather than failing.
                var packagePosition = monthlyPlan.Package?.NfzPackagePositions.FirstOrDefault(m => m.ProductUnit.Code == settlement.Code);

                if (packagePosition != null)
                {
                    // ContractPrice is nullable and Value throws when it is empty, which also ends
                    // in the caller's catch.
                    settlement.BasePrice = monthlyPlan.ContractPrice.Value;

                    position.SettlementSetType = p.SettlementSet.PositionLevel;

                    settlement.Ratio = packagePosition.EffectiveWeight;

                    // Example: a contract price of 10.00 with an effective weight of 1.5 gives a
                    // sum of 15.00. The declaration generators then multiply this sum by the
                    // patient count.
                    settlement.Sum = settlement.BasePrice * settlement.Ratio;

                    position.SettlementSetName = p.SettlementSet.Name;
                }
            }
        }

        #endregion
        #region implementation of IInvoices
        #region write invoice2.2
        /// <summary>
        /// Builds the komunikat root with typ REF and wersja 2.2, adds the sender attributes, then
        /// one naglowek-dok header and one pozycja element per invoice position. On any exception,
        /// such as a null string field reaching GetString or a missing set type in getPosition, it
        /// logs and returns null instead of a partial element.
        /// </summary>
        public XElement ConvertInvoiceToXML(NfzInvoice invoice, NfzContractInDB contract)
        {
            
            try
            {
                // The xmlns attribute declares NFZ_NAMESPACE as the default namespace, so the
                // child elements created in the same namespace serialize without a prefix. LINQ to
                // XML rejects an xmlns value that differs from the element's own namespace.
                XElement message = new XElement(NfzMessagesManager.NFZ_NAMESPACE + "komunikat", new XAttribute("xmlns", NfzMessagesManager.NFZ_NAMESPACE.NamespaceName));

                message.Add(new XAttribute("typ", "REF"));
                message.Add(new XAttribute("wersja", "2.2"));
                // The payer code feeds both id-odb here and umowa-oddzial in the header below.
                message.Add(new XAttribute("id-odb", invoice.PayerCode.GetString(2)));
                message.Add(new XAttribute("id-swd", contract.Institute.Code.GetString(16)));

                // Both optional sender attributes are left out entirely when their setting is null
                // or empty, rather than written as empty values.
                if (!string.IsNullOrEmpty(contract.CommunicationSetting.SenderAddInf))
                {
                    message.Add(new XAttribute("info-aplik-nad", contract.CommunicationSetting.SenderAddInf.GetString(40)));
                }

                if (!string.IsNullOrEmpty(contract.CommunicationSetting.SenderContact))
                {
                    message.Add(new XAttribute("info-kontakt-nad", contract.CommunicationSetting.SenderContact.GetString(40)));
                }

                XElement headerElement = new XElement(NfzMessagesManager.NFZ_NAMESPACE + "naglowek-dok");

                headerElement.Add(new XAttribute("numer-dok", invoice.Number.GetString(25)));
                // Only Invoice and InvoiceAgreement produce P; every other document type,
                // including CorrectingInvoice, produces K.
                headerElement.Add(new XAttribute("typ-dok", invoice.DocumentType == NfzInvoice.NfzInvoiceType.Invoice || invoice.DocumentType == NfzInvoice.NfzInvoiceType.InvoiceAgreement ? "P" : "K"));
                // The settlement kind enum is written as its underlying integer, not its name.
                headerElement.Add(new XAttribute("typ-rach", (int)invoice.SettlementKind));

                // Only a correcting invoice carries the number of the document it corrects;
                // OriginalDocumentNumber must then be set.
                if (invoice.DocumentType == NfzInvoice.NfzInvoiceType.CorrectingInvoice)
                {
                    headerElement.Add(new XAttribute("numer-dok-koryg", invoice.OriginalDocumentNumber.GetString(25)));
                }

                headerElement.Add(new XAttribute("umowa-oddzial", invoice.PayerCode.GetString(2)));
                headerElement.Add(new XAttribute("nr-umowy", contract.Code.GetString(24)));

                if (!string.IsNullOrEmpty(invoice.Description))
                {
                    headerElement.Add(new XAttribute("opis", invoice.Description.GetString(250)));
                }

                headerElement.Add(new XAttribute("rok-rozlicz", invoice.AccountingYear));
                // The format pads the month to two digits, for example 3 becomes 03. The years are
                // written as plain numbers.
                headerElement.Add(new XAttribute("miesiac-rozlicz", String.Format("{0:00}", invoice.AccountingMonth)));
                headerElement.Add(new XAttribute("data-wystawienia", invoice.DocumentDate.GetDateString()));
                headerElement.Add(new XAttribute("miesiac-sprzedazy", String.Format("{0:00}", invoice.SaleMonth)));
                headerElement.Add(new XAttribute("rok-sprzedazy", invoice.SaleYear.ToString()));
                headerElement.Add(new XAttribute("kwota", invoice.Amount.GetDecimal(2)));

                // Invoices generated from a template point back to it through its NFZ id and, for
                // a correcting template, through the id of the template it corrects. Invoices
                // built from declarations have no template and omit this element.
                if (invoice.InvoiceTemplate != null)
                {
                    XElement fromTemplateElement = new XElement(NfzMessagesManager.NFZ_NAMESPACE + "na-podst-szablonu");
                    fromTemplateElement.Add(new XAttribute("id-szablonu", invoice.InvoiceTemplate.NfzId));

                    if (invoice.InvoiceTemplate.NfzOriginalDocumentId.HasValue)
                    {
                        fromTemplateElement.Add(new XAttribute("id-szablonu-kor", invoice.InvoiceTemplate.NfzOriginalDocumentId.Value));
                    }

                    headerElement.Add(fromTemplateElement);
                }

                message.Add(headerElement);

                // Sorting by settlement set code and then by discriminant makes the element order
                // independent of the order of the Positions list.
                foreach (var pos in invoice.Positions.OrderBy(p => p.SettlementSetCode).ThenBy(p => p.Discriminant))
                {
                    message.Add(getPosition(pos, invoice));
                }

                return message;
            }
            catch (Exception e)
            {
                // Logging and returning null means callers must check the result before assigning
                // it to XmlContent.
                SelteTix.SelteTix.LogError(e);
                return null;
            }
        }

        /// <summary>
        /// Writes one pozycja element. Its content depends on the position's settlement set type.
        /// For any type other than pp, compared case-insensitively, it writes a single
        /// quantity-and-value element, plus the original values when the invoice corrects another.
        /// For pp it writes one swiadczenie element per settlement. SettlementSetType must not be
        /// null, because ToLower is called on it directly. SetPositions and the template generators
        /// are what fill it in.
        /// </summary>
        private static XElement getPosition(NfzInvoicePosition position, NfzInvoice invoice)
        {
            XElement positionElement = new XElement(NfzMessagesManager.NFZ_NAMESPACE + "pozycja");
            XElement orderElement = new XElement(NfzMessagesManager.NFZ_NAMESPACE + "rozlicz-ilosc-poz-umowy");

            orderElement.Add(new XAttribute("zakres-swiadcz", position.SettlementSetCode.GetString(14)));
            // The numeric discriminant is turned into text before GetString is applied.
            orderElement.Add(new XAttribute("wyroznik", position.Discriminant.ToString().GetString(4)));

            if (position.SettlementSetType.ToLower() != "pp")
            {
                XElement currentPriceElement = new XElement(NfzMessagesManager.NFZ_NAMESPACE + "rozlicz-ilosc-wart-akt");

                // The numeric argument differs by attribute: prices and unit counts are passed 4,
                // and surcharge and refund amounts are passed 2.
                currentPriceElement.Add(new XAttribute("cena-stawka", position.CurrentPrice.GetDecimal(4)));
                currentPriceElement.Add(new XAttribute("lb-jedn-rozlicz", position.ProductUnitsCount.GetDecimal(4)));
                currentPriceElement.Add(new XAttribute("doplata-pacj", position.PatientSurcharge.GetDecimal(2)));
                currentPriceElement.Add(new XAttribute("oplata-plat", position.RefundAccount.GetDecimal(2)));

                orderElement.Add(currentPriceElement);

                // The original figures come from the Original properties of the same position
                // object, so a correcting invoice must carry both sets.
                if (invoice.DocumentType == NfzInvoice.NfzInvoiceType.CorrectingInvoice)
                {
                    XElement originalPriceElement = new XElement(NfzMessagesManager.NFZ_NAMESPACE + "rozlicz-ilosc-wart-pierw");

                    originalPriceElement.Add(new XAttribute("cena-stawka", position.OriginalPrice.GetDecimal(4)));
                    originalPriceElement.Add(new XAttribute("lb-jedn-rozlicz", position.OriginalProductUnitsCount.GetDecimal(4)));
                    originalPriceElement.Add(new XAttribute("doplata-pacj", position.OriginalPatientSurcharge.GetDecimal(2)));
                    originalPriceElement.Add(new XAttribute("oplata-plat", position.OriginalRefundAccount.GetDecimal(2)));

                    orderElement.Add(originalPriceElement);
                }
            }
            else
            {
                // Each settlement becomes its own swiadczenie element. A pp position with an empty
                // Settlements list produces the order element with no settlements inside.
                foreach (var settlement in position.Settlements)
                {
                    XElement providerSettlementElement = new XElement(NfzMessagesManager.NFZ_NAMESPACE + "swiadczenie");

                    providerSettlementElement.Add(new XAttribute("kod-swiadcz", settlement.Code.GetString(16)));

                    XElement providerSettlementCalculationElement = new XElement(NfzMessagesManager.NFZ_NAMESPACE + "swiadcz-wart-akt");

                    // A ratio of exactly 0 omits wsp-koryg from the current values. The original
                    // values below always write it.
                    if (settlement.Ratio != 0)
                    {
                        providerSettlementCalculationElement.Add(new XAttribute("wsp-koryg", settlement.Ratio.GetDecimal(4)));
                    }

                    providerSettlementCalculationElement.Add(new XAttribute("cena-stawka-baz", settlement.BasePrice.GetDecimal(2)));
                    providerSettlementCalculationElement.Add(new XAttribute("stawka-kapitacyjna", settlement.Sum.GetDecimal(2)));
                    // The patient count is written without any numeric formatting argument.
                    providerSettlementCalculationElement.Add(new XAttribute("lb-osob", settlement.PatientsCount));
                    providerSettlementCalculationElement.Add(new XAttribute("oplata-plat", settlement.RefundSum.GetDecimal(2)));
                    providerSettlementElement.Add(providerSettlementCalculationElement);

                    // For correcting invoices every settlement must have OriginalInvoiceSettlement
                    // set; its fields are read directly.
                    if (invoice.DocumentType == NfzInvoice.NfzInvoiceType.CorrectingInvoice)
                    {
                        XElement providerSettlementOriginalInvoiceCalculationElement = new XElement(NfzMessagesManager.NFZ_NAMESPACE + "swiadcz-wart-pierw");

                        providerSettlementOriginalInvoiceCalculationElement.Add(new XAttribute("wsp-koryg", settlement.OriginalInvoiceSettlement.Ratio.GetDecimal(4)));
                        providerSettlementOriginalInvoiceCalculationElement.Add(new XAttribute("cena-stawka-baz", settlement.OriginalInvoiceSettlement.BasePrice.GetDecimal(2)));
                        providerSettlementOriginalInvoiceCalculationElement.Add(new XAttribute("stawka-kapitacyjna", settlement.OriginalInvoiceSettlement.Sum.GetDecimal(2)));
                        providerSettlementOriginalInvoiceCalculationElement.Add(new XAttribute("lb-osob", settlement.OriginalInvoiceSettlement.PatientsCount));
                        providerSettlementOriginalInvoiceCalculationElement.Add(new XAttribute("oplata-plat", settlement.OriginalInvoiceSettlement.RefundSum.GetDecimal(2)));

                        providerSettlementElement.Add(providerSettlementOriginalInvoiceCalculationElement);
                    }

                    orderElement.Add(providerSettlementElement);
                }
            }

            positionElement.Add(orderElement);

            return positionElement;
        }

        #endregion
        #region read InvoiceTemplateMessages

        /// <summary>
        /// Reads the root attributes of an incoming template message into a header, the provider id
        /// from the swiadczeniodawca element, the contract number and payer branch from umowa, and
        /// then one NfzInvoiceTemplate per szablon-rach child. The parsed XML is kept on the
        /// message, so SaveInvoiceTemplateMessages can store it unchanged. Any exception is logged
        /// and the whole message comes back as null, even if only one template was malformed.
        /// </summary>
        public NfzTemplateMessage ReadInvoiceTemplateMessages(XElement xml, NfzContractInDB contract)
        {
            try
            {
                var message = new NfzTemplateMessage();

                message.XmlContent = xml;

                message.Header = new NfzMessageHeader();

                message.Header.Institute = new NfzMessageHeaderInstitute();

                message.Header.Type = xml.GetStringAttribute("typ");

                // Unlike the other attributes, wersja is read through Attribute().Value, so a
                // missing attribute throws and the method returns null.
                message.Header.Version = xml.Attribute("wersja").Value;

                message.Header.SenderId = xml.GetStringAttribute("id-nad");

                // The same id-nalicz value fills both the header's MessageId and CountingNfzId.
                // SaveInvoiceTemplateMessages uses the first for the stored message and the second
                // for the template header row.
                message.Header.MessageId = xml.GetInt32Attribute("id-nalicz");

                message.Header.SenderInstalationId = xml.GetStringAttribute("id-inst-nad");

                message.CountingNfzId = xml.GetInt32Attribute("id-nalicz");

                // The integer is cast to the enum without a range check. An unknown value is only
                // rejected once a template with a position reaches the default branch in
                // readTemplatePosition.
                message.CountingKind = (NfzTemplateBaseMessage.CountingKinds)xml.GetInt32Attribute("rodz-nalicz");

                message.Header.Date = xml.GetDateTimeAttribute("czas-gen");

                message.Header.Institute.InstituteId = xml.Element(NfzMessagesManager.NFZ_NAMESPACE + "swiadczeniodawca").GetStringAttribute("id-swd");

                var contractElement = xml.Element(NfzMessagesManager.NFZ_NAMESPACE + "umowa");

                message.ContractCode = contractElement.GetStringAttribute("nr-umowy");
                message.ContractPayerCode = contractElement.GetStringAttribute("oddz-nfz");

                // CountingKind has to be assigned before this loop, because readTemplate passes it
                // on to decide how every position is parsed.
                message.Templates = new List<NfzInvoiceTemplate>();

                foreach (var template in contractElement.Elements(NfzMessagesManager.NFZ_NAMESPACE + "szablon-rach"))
                {
                    message.Templates.Add(readTemplate(template, message));
                }

                return message;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);

                return null;
            }
        }

        /// <summary>
        /// Maps one szablon-rach element to a template: its NFZ id, the optional id of the template
        /// it corrects, account type, document type, year and month, and one NfzTemplatePosition
        /// per poz-umowy child.
        /// </summary>
        private static NfzInvoiceTemplate readTemplate(XElement template, NfzTemplateMessage message)
        {
            NfzInvoiceTemplate result = new NfzInvoiceTemplate();

            result.NfzId = template.GetInt64Attribute("id-szablonu");

            // NfzOriginalDocumentId is set only when the attribute exists. A template without it
            // is treated as an ordinary template, and with it as a correction when it is saved.
            if (template.Attribute("id-szablonu-kor") != null)
            {
                result.NfzOriginalDocumentId = template.GetInt64Attribute("id-szablonu-kor");
            }

            result.AccountType = NfzInvoiceTemplate.GetAccountType(template.GetInt32Attribute("typ-rach"));

            result.NfzInvoiceType = NfzInvoice.GetInvoiceType(template.GetInt32Attribute("typ-dok"));

            result.Year = template.GetInt32Attribute("rok");

            result.Month = template.GetInt32Attribute("miesiac");

            result.TemplatePositions = new List<NfzTemplatePosition>();

            foreach (var position in template.Elements(NfzMessagesManager.NFZ_NAMESPACE + "poz-umowy"))
            {
                result.TemplatePositions.Add(readTemplatePosition(position, message.CountingKind));
            }

            return result;
        }

        /// <summary>
        /// Reads one contract position. Its figures are found under wartosc-poz-dok and its
        /// settlement references under poz-rozlicz, in a form chosen by the message's counting
        /// kind. ZPOSP gives only a total, plus references carrying a refund each. SWIAD gives a
        /// count, a unit price, an optional total and references with a version and an optional
        /// correction reason. DEKL gives a person count, a rate and a total, plus references to
        /// declarations. Properties that a branch does not read keep their defaults and are saved
        /// as such.
        /// </summary>
        private static NfzTemplatePosition readTemplatePosition(XElement pos, NfzTemplateBaseMessage.CountingKinds countingKind)
        {
            NfzTemplatePosition position = new NfzTemplatePosition();

            position.Discriminant = pos.GetInt32Attribute("wyroznik");

            position.SettlementSetCode = pos.GetStringAttribute("zakres-swiadcz");

            var val = pos.Element(NfzMessagesManager.NFZ_NAMESPACE + "wartosc-poz-dok");

            position.PositionsToSettlement = new List<NfzTemplatePositionToSettlement>();

            switch (countingKind)
            {
                // Payment-order positions have no unit price or count, which is why the template
                // generators use TotalPrice for ZPOSP.
                case NfzTemplateBaseMessage.CountingKinds.ZPOSP:

                    position.TotalPrice = val.Element(NfzMessagesManager.NFZ_NAMESPACE + "poz-umowy-wart").GetDecimalAttribute("oplata-plat");

                    foreach (var pozZposp in pos.Element(NfzMessagesManager.NFZ_NAMESPACE + "poz-rozlicz").Elements(NfzMessagesManager.NFZ_NAMESPACE + "poz-zposp"))
                    {
                        NfzTemplatePositionToSettlement orderEl = new NfzTemplatePositionToSettlement();

                        orderEl.InstalationId = pozZposp.GetStringAttribute("id-inst");
                        orderEl.SettlementPositionId = pozZposp.GetInt64Attribute("id-poz-rozl");
                        orderEl.RefundSum = pozZposp.GetDecimalAttribute("refundacja");
                        position.PositionsToSettlement.Add(orderEl);
                    }

                    break;

                case NfzTemplateBaseMessage.CountingKinds.SWIAD:

                    // The total is optional for SWIAD and is read only when the attribute is
                    // present. The template generators compute the SWIAD refund from price times
                    // count, not from this total.
                    if (val.Element(NfzMessagesManager.NFZ_NAMESPACE + "poz-umowy-ilosc").Attribute("oplata-plat") != null)
                    {
                        position.TotalPrice = val.Element(NfzMessagesManager.NFZ_NAMESPACE + "poz-umowy-ilosc").GetDecimalAttribute("oplata-plat");
                    }

                    position.Number = val.Element(NfzMessagesManager.NFZ_NAMESPACE + "poz-umowy-ilosc").GetDecimalAttribute("lb-jedn-rozlicz");

                    position.UnitPrice = val.Element(NfzMessagesManager.NFZ_NAMESPACE + "poz-umowy-ilosc").GetDecimalAttribute("cena-stawka");

                    foreach (var pozZposp in pos.Element(NfzMessagesManager.NFZ_NAMESPACE + "poz-rozlicz").Elements(NfzMessagesManager.NFZ_NAMESPACE + "poz-swiad"))
                    {
                        NfzTemplatePositionToSettlement orderEl = new NfzTemplatePositionToSettlement();

                        orderEl.InstalationId = pozZposp.GetStringAttribute("id-inst");
                        orderEl.SettlementPositionId = pozZposp.GetInt64Attribute("id-poz-rozl");
                        orderEl.Version = pozZposp.GetInt32Attribute("nr-wersji-pr");

                        // The correction reason appears only on corrected items; otherwise
                        // CorrectionReason keeps its default.
                        if (pozZposp.Attribute("przyczyna-korekty") != null)
                        {
                            orderEl.CorrectionReason = pozZposp.GetInt32Attribute("przyczyna-korekty");
                        }

                        orderEl.UnitsCount = pozZposp.GetDecimalAttribute("lb-jedn-rozlicz");
                        position.PositionsToSettlement.Add(orderEl);
                    }

                    break;

                case NfzTemplateBaseMessage.CountingKinds.DEKL:

                    position.TotalPrice = val.Element(NfzMessagesManager.NFZ_NAMESPACE + "poz-umowy-dekl").GetDecimalAttribute("oplata-plat");

                    position.Number = val.Element(NfzMessagesManager.NFZ_NAMESPACE + "poz-umowy-dekl").GetDecimalAttribute("lb-osob");

                    position.UnitPrice = val.Element(NfzMessagesManager.NFZ_NAMESPACE + "poz-umowy-dekl").GetDecimalAttribute("stawka-kapitacyjna");

                    // Declaration items reference a message id, a version and a declaration id
                    // instead of a settlement position id.
                    foreach (var pozZposp in pos.Element(NfzMessagesManager.NFZ_NAMESPACE + "poz-rozlicz").Elements(NfzMessagesManager.NFZ_NAMESPACE + "poz-dekl"))
                    {
                        NfzTemplatePositionToSettlement orderEl = new NfzTemplatePositionToSettlement();

                        orderEl.InstalationId = pozZposp.GetStringAttribute("id-inst");
                        orderEl.MessageId = pozZposp.GetInt32Attribute("id-spraw");
                        orderEl.Version = pozZposp.GetInt32Attribute("wersja");
                        orderEl.DeclarationId = pozZposp.GetInt64Attribute("id-dekl");

                        position.PositionsToSettlement.Add(orderEl);
                    }

                    break;

                default:
                    // Any counting kind other than the three handled ones aborts parsing of the
                    // whole message, through the catch in ReadInvoiceTemplateMessages.
                    throw new ArgumentOutOfRangeException("countingKind");
            }

            return position;
        }

        #endregion
        #region save InvoiceTemplateMessages

        /// <summary>
        /// Stores a parsed template message in one transaction. First it stores the raw XML as an
        /// nfz_message and a header row linked to it. Then, for each template worth keeping, it
        /// stores the template row, its contract positions and their settlement positions, all
        /// linked through navigation properties and written by a single SaveChanges. Returns true
        /// only after the scope is completed.
        /// </summary>
        public bool SaveInvoiceTemplateMessages(NfzTemplateMessage template, NfzContractInDB contract)
        {
            try
            {
                using (TransactionScope scope = NfzContextManager.GetNewTransaction())
                {
                    using (TContext context = NfzContextManager.GetContext())
                    {
                        // When SaveNewXml returns null the method returns false before Complete,
                        // so disposing the scope rolls back anything SaveNewXml wrote.
                        TNfzMessage message = NfzMessagesManager.SaveNewXml("R_UMX", contract, template.XmlContent, context, (int)nfz_message.OutInFormType.NfzToPlMessage, null, template.Header.MessageId, template.Header.Date);

                        if (message == null)
                        {
                            return false;
                        }

                        message.version = template.Version;

                        // Every new row is created with id -1 and is tied to the others by
                        // navigation properties, not by id. The payer code, like the settlement
                        // set code and installation id below, is stored encrypted.
                        var messageTemplate = nfz_invoice_template_message.Createnfz_invoice_template_message(
                                    -1, (int)template.CountingKind, (int)template.GenMode, NfzContextManager.Encrypt(template.ContractPayerCode),
                                    template.Header.Date, template.CountingNfzId);

                        messageTemplate.nfz_message = message;

                        context.AddTonfz_invoice_template_message(messageTemplate);

                        foreach (var invoiceTemplate in template.Templates)
                        {
                            // Templates already matched to a stored one are skipped, so saving the
                            // same message again does not duplicate them.
                            if (invoiceTemplate.ExistingTemplate != null)
                            {
                                continue;
                            }

                            // A correcting template is saved only when the template it corrects
                            // has been resolved into CorrectionTemplate; otherwise it is silently
                            // dropped while the rest of the message is still saved.
                            if (invoiceTemplate.NfzOriginalDocumentId.HasValue && invoiceTemplate.CorrectionTemplate == null)
                            {
                                continue;
                            }

                            var invTempl = nfz_invoice_template.Createnfz_invoice_template(-1, invoiceTemplate.NfzId, (int)invoiceTemplate.AccountType,
                                        (int)invoiceTemplate.NfzInvoiceType, invoiceTemplate.Year, invoiceTemplate.Month);

                            invTempl.nfz_correction_template_id = invoiceTemplate.NfzOriginalDocumentId;

                            invTempl.nfz_invoice_template_message = messageTemplate;

                            if (invoiceTemplate.CorrectionTemplate != null)
                            {
                                // First throws when the referenced template is not in the
                                // database; the whole save then fails, is logged, returns false
                                // and commits nothing.
                                invTempl.nfz_invoice_template2 = context.nfz_invoice_template.First(existing => existing.id == invoiceTemplate.CorrectionTemplate.ID);
                            }

                            context.AddTonfz_invoice_template(invTempl);

                            foreach (var position in invoiceTemplate.TemplatePositions)
                            {
                                var pos = nfz_invoice_template_contract_positions.Createnfz_invoice_template_contract_positions(
                                            -1, NfzContextManager.Encrypt(position.SettlementSetCode), position.Discriminant);

                                pos.nfz_invoice_template = invTempl;
                                pos.unit_price = position.UnitPrice;
                                pos.units_count = position.Number;
                                pos.refund_value = position.TotalPrice;

                                context.AddTonfz_invoice_template_contract_positions(pos);

                                foreach (var positionToSettlement in position.PositionsToSettlement)
                                {
                                    // Every column is copied regardless of counting kind, so
                                    // values that a kind does not use are stored as whatever
                                    // defaults the parser left.
                                    var templSetPos = new nfz_invoice_template_settlement_positions { id = -1 };

                                    templSetPos.nfz_invoice_template_contract_positions = pos;
                                    templSetPos.instalation_id = NfzContextManager.Encrypt(positionToSettlement.InstalationId);
                                    templSetPos.nfz_position_id = positionToSettlement.SettlementPositionId;
                                    templSetPos.refund_value = positionToSettlement.RefundSum;
                                    templSetPos.version = positionToSettlement.Version;
                                    templSetPos.correction_reason = positionToSettlement.CorrectionReason;
                                    templSetPos.units_count = positionToSettlement.UnitsCount;
                                    templSetPos.message_id = positionToSettlement.MessageId;
                                    templSetPos.declaration_id = positionToSettlement.DeclarationId;

                                    context.AddTonfz_invoice_template_settlement_positions(templSetPos);
                                }
                            }
                        }

                        // A single SaveChanges writes the message, header, templates and positions
                        // together. An error here skips Complete and rolls everything back.
                        context.SaveChanges();

                        scope.Complete();
                    }
                }

                return true;
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e);

                return false;
            }
        }

        #endregion
        #region invoices creators

        public NfzInvoice GetInvoiceToGenerate(NfzInvoiceBase inv, NfzContractInDB contract)
        {
            try
            {
                NfzInvoice result = new NfzInvoice();

                using (SqlConnection cn = NfzContextManager.GetConnection())
                {
                    using (SqlCommand com = new SqlCommand("usp_getInvoiceTemplateData", cn))
                    {
                        com.CommandType = CommandType.StoredProcedure;
                    }
                }

                return result;
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e);

                return null;
            }
        }

        /// <summary>
        /// Builds an A1 invoice from a declarations settlement: for each declaration position it
        /// makes one invoice position with one capitation settlement, priced by SetPositions. Its
        /// refund is the patient count times the settlement sum, and the invoice amount is the
        /// total of those refunds. Example: a sum of 15.00 and 120 patients give a refund of
        /// 1800.00. For the same input it builds the same invoice as
        /// GenerateInvoiceFromDeclarationsSettlement.
        /// </summary>
        public NfzInvoice GenerateInvoiceFromDeclarationsSettlementForPrint(NfzSettlementDeclarationsData data, NfzContractInDB contract)
        {
            try
            {
                NfzInvoice ret = new NfzInvoice();
                ret.DocumentType = NfzInvoice.NfzInvoiceType.Invoice;
                ret.NfzDeclarationsData = data;
                ret.SettlementKind = NfzInvoiceTemplate.NfzAccountType.A1;
                ret.OriginalDocumentNumber = string.Empty;
                // The payer code is trimmed. The contract code comes from the base contract data
                // even when an annex supplies the prices.
                ret.PayerCode = contract.PayerCode.Trim();
                ret.ContractCode = contract.ContractData.Code;
                // The chained assignment makes the sale year and month always equal the accounting
                // year and month.
                ret.AccountingYear = ret.SaleYear = data.Year;
                ret.AccountingMonth = ret.SaleMonth = data.Month;
                ret.DocumentDate = data.DocumentDate;
                ret.Number = data.InvoiceNumber;
                ret.Positions = new List<NfzInvoicePosition>();
                ret.Remarks = data.Remarks;
                ret.PaymentMethod = data.PaymentMethod;
                ret.PaymentDate = data.PaymentDate;
                decimal total = 0;

                foreach (NfzSettlementDeclarationPosition declIn in data.Positions)
                {
                    var pos = new NfzInvoicePosition();
                    pos.Settlements = new List<NfzInvoiceSettlement>();
                    var set = new NfzInvoiceSettlement();

                    pos.SettlementSetCode = declIn.SettlementSetCode;
                    pos.Discriminant = declIn.Discriminant;

                    pos.Settlements.Add(set);

                    set.Code = declIn.ProductUnit;

                    // SetPositions must run before Sum is read below. If no contract position
                    // matches, Sum keeps the value a new settlement starts with, and the refund is
                    // computed from that.
                    SetPositions(pos, set, contract, data.Month);

                    set.PatientsCount = declIn.Number;

                    set.RefundSum = set.PatientsCount * set.Sum;
                    total += set.RefundSum;

                    // Declaration-based positions use the KAPIT unit, while template-based
                    // positions use PUNKT.
                    pos.Unit = "KAPIT";
                    pos.CurrentPrice = set.Sum;
                    pos.ProductUnitsCount = set.PatientsCount;
                    pos.RefundAccount = set.RefundSum;

                    ret.Positions.Add(pos);
                }

                // The amount is the running total of refunds; an empty declaration list yields an
                // invoice with no positions and an amount of 0.
                ret.Amount = total;

                return ret;
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e);
                return null;
            }
        }

        /// <summary>
        /// Builds the A1 invoice from a declarations settlement in the same way as the print
        /// variant above. Each position is priced through SetPositions and costs patients times
        /// sum, and the amount is the total of the refunds.
        /// </summary>
        public NfzInvoice GenerateInvoiceFromDeclarationsSettlement(NfzSettlementDeclarationsData data, NfzContractInDB contract)
        {
            try
            {
                NfzInvoice ret = new NfzInvoice();
                ret.DocumentType = NfzInvoice.NfzInvoiceType.Invoice;
                ret.NfzDeclarationsData = data;
                ret.SettlementKind = NfzInvoiceTemplate.NfzAccountType.A1;
                ret.OriginalDocumentNumber = string.Empty;
                ret.PayerCode = contract.PayerCode.Trim();
                ret.ContractCode = contract.ContractData.Code;
                ret.AccountingYear = ret.SaleYear = data.Year;
                ret.AccountingMonth = ret.SaleMonth = data.Month;
                ret.DocumentDate = data.DocumentDate;
                ret.Number = data.InvoiceNumber;
                ret.Positions = new List<NfzInvoicePosition>();
                ret.Remarks = data.Remarks;
                ret.PaymentMethod = data.PaymentMethod;
                ret.PaymentDate = data.PaymentDate;
                decimal total = 0;

                foreach (NfzSettlementDeclarationPosition declIn in data.Positions)
                {
                    var pos = new NfzInvoicePosition();
                    pos.Settlements = new List<NfzInvoiceSettlement>();
                    var set = new NfzInvoiceSettlement();

                    pos.SettlementSetCode = declIn.SettlementSetCode;
                    pos.Discriminant = declIn.Discriminant;

                    pos.Settlements.Add(set);

                    set.Code = declIn.ProductUnit;

                    // A missing monthly plan or contract price throws inside SetPositions and
                    // makes this method return null.
                    SetPositions(pos, set, contract, data.Month);

                    set.PatientsCount = declIn.Number;

                    set.RefundSum = set.PatientsCount * set.Sum;
                    total += set.RefundSum;

                    pos.Unit = "KAPIT";
                    pos.CurrentPrice = set.Sum;
                    pos.ProductUnitsCount = set.PatientsCount;
                    pos.RefundAccount = set.RefundSum;

                    ret.Positions.Add(pos);
                }

                ret.Amount = total;

                return ret;
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e);
                return null;
            }
        }

        /// <summary>
        /// Builds an invoice from a stored template. Document type, account type, period, number,
        /// dates and payment details are copied, and one position is made for each template
        /// position; its set type and name are looked up in the contract by settlement set code and
        /// discriminant. The amount is the sum of the new positions' refunds only. When the
        /// template corrects an invoice that has an original document number, that invoice's
        /// positions are also built and appended to data.CorrectedInvoice, so the template argument
        /// is changed as a side effect.
        /// </summary>
        public NfzInvoice GenerateInvoiceFromTemplate(NfzInvoiceTemplate data, NfzContractInDB contract)
        {
            try
            {
                NfzInvoice invoice = new NfzInvoice();
                invoice.DocumentType = data.NfzInvoiceType;
                invoice.SettlementKind = data.AccountType;
                invoice.Description = string.Empty;
                invoice.InvoiceTemplate = data;
                invoice.PayerCode = contract.PayerCode.Trim();
                invoice.ContractCode = contract.ContractData.Code;
                invoice.AccountingYear = invoice.SaleYear = data.Year;
                invoice.CountingKind = data.CountingKind;
                invoice.Number = data.InvoiceNumber;
                invoice.AccountingMonth = invoice.SaleMonth = data.Month;
                invoice.DocumentDate = data.DocumentDate;
                invoice.Positions = new List<NfzInvoicePosition>();
                invoice.Remarks = data.Remarks;
                invoice.PaymentMethod = data.PaymentMethod;
                invoice.PaymentDate = data.PaymentDate;

                decimal sumPrice = 0;

                foreach (var pos in data.TemplatePositions)
                {
                    NfzInvoicePosition invoicePosition = new NfzInvoicePosition();
                    invoicePosition.Settlements = new List<NfzInvoiceSettlement>();
                    NfzInvoiceSettlement invoicePositionSettlement = new NfzInvoiceSettlement();

                    invoicePosition.SettlementSetCode = pos.SettlementSetCode;

                    invoicePosition.CurrentPrice = pos.UnitPrice;

                    invoicePosition.ProductUnitsCount = pos.Number;

                    invoicePosition.PatientSurcharge = 0;

                    // Example: a unit price of 12.50 for 4 units gives 50.00. A payment order
                    // template carries only its total. The patient surcharge is always 0 here.
                    invoicePosition.RefundAccount = data.CountingKind == NfzTemplateBaseMessage.CountingKinds.ZPOSP ? pos.TotalPrice : pos.UnitPrice * pos.Number;

                    invoicePosition.Unit = "PUNKT";

                    // The annex lookup is repeated for every position and gives the same result
                    // each time.
                    var annex = contract.GetLatestAnnex();

                    var contractData = annex == null ? contract.ContractData : annex.ContractData;

                    // First throws when the contract has no position with this code and
                    // discriminant; the method then logs and returns null.
                    var settlementPosition = contractData.Positions.First(po => po.SettlementsSetCode == invoicePosition.SettlementSetCode && po.Discriminant == pos.Discriminant);

                    invoicePosition.SettlementSetType = settlementPosition.SettlementSet.PositionLevel;

                    invoicePosition.SettlementSetName = settlementPosition.SettlementSet.Name;

                    invoicePosition.Discriminant = pos.Discriminant;

                    // The added settlement has none of its fields set by this method.
                    invoicePosition.Settlements.Add(invoicePositionSettlement);

                    sumPrice += invoicePosition.RefundAccount;

                    invoice.Positions.Add(invoicePosition);
                }

                // Positions of the corrected template are built only when that invoice has an
                // original document number. They go to CorrectedInvoice.InvoicePositions, not to
                // the new invoice's positions, and do not count towards its amount.
                if (data.CorrectedInvoice != null && !string.IsNullOrEmpty(data.CorrectedInvoice.NfzOriginalDocumentNumber))
                {
                    foreach (var pos in data.CorrectedInvoice.TemplatePositions)
                    {
                        NfzInvoicePosition invoicePosition = new NfzInvoicePosition();
                        invoicePosition.Settlements = new List<NfzInvoiceSettlement>();
                        NfzInvoiceSettlement invoicePositionSettlement = new NfzInvoiceSettlement();

                        invoicePosition.SettlementSetCode = pos.SettlementSetCode;

                        invoicePosition.CurrentPrice = pos.UnitPrice;

                        invoicePosition.ProductUnitsCount = pos.Number;

                        invoicePosition.PatientSurcharge = 0;

                        // Here the refund is always unit price times count, whatever the
                        // template's counting kind.
                        invoicePosition.RefundAccount = pos.UnitPrice * pos.Number;

                        var annex = contract.GetLatestAnnex();

                        var contractData = annex == null ? contract.ContractData : annex.ContractData;

                        var settlementPosition = contractData.Positions.First(po => po.SettlementsSetCode == invoicePosition.SettlementSetCode && po.Discriminant == pos.Discriminant);

                        invoicePosition.SettlementSetType = settlementPosition.SettlementSet.PositionLevel;

                        invoicePosition.SettlementSetName = settlementPosition.SettlementSet.Name;

                        invoicePosition.Discriminant = pos.Discriminant;

                        invoicePosition.Settlements.Add(invoicePositionSettlement);

                        // The list is appended to, never cleared, so calling a generator twice
                        // with the same template adds these positions twice. InvoicePositions must
                        // already be a list.
                        data.CorrectedInvoice.InvoicePositions.Add(invoicePosition);

                        // Setting the unit after adding still takes effect, because the list holds
                        // the same position object.
                        invoicePosition.Unit = "PUNKT";
                    }
                }

                invoice.Amount = sumPrice;

                return invoice;
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e);

                return null;
            }
        }

        /// <summary>
        /// Builds a template-based invoice in the same way as GenerateInvoiceFromTemplate. The
        /// amount sums only the new positions, and the positions of a numbered corrected invoice
        /// are again appended to data.CorrectedInvoice.InvoicePositions.
        /// </summary>
        public NfzInvoice GenerateInvoiceFromTemplateForPrint(NfzInvoiceTemplate data, NfzContractInDB contract)
        {
            try
            {
                NfzInvoice invoice = new NfzInvoice();
                invoice.DocumentType = data.NfzInvoiceType;
                invoice.SettlementKind = data.AccountType;
                invoice.Description = string.Empty;
                invoice.InvoiceTemplate = data;
                invoice.PayerCode = contract.PayerCode.Trim();
                invoice.ContractCode = contract.ContractData.Code;
                invoice.AccountingYear = invoice.SaleYear = data.Year;
                invoice.CountingKind = data.CountingKind;
                invoice.Number = data.InvoiceNumber;
                invoice.AccountingMonth = invoice.SaleMonth = data.Month;
                invoice.DocumentDate = data.DocumentDate;
                invoice.Positions = new List<NfzInvoicePosition>();
                invoice.Remarks = data.Remarks;
                invoice.PaymentMethod = data.PaymentMethod;
                invoice.PaymentDate = data.PaymentDate;

                decimal sumPrice = 0;

                foreach (var pos in data.TemplatePositions)
                {
                    NfzInvoicePosition invoicePosition = new NfzInvoicePosition();
                    invoicePosition.Settlements = new List<NfzInvoiceSettlement>();
                    NfzInvoiceSettlement invoicePositionSettlement = new NfzInvoiceSettlement();

                    invoicePosition.SettlementSetCode = pos.SettlementSetCode;

                    invoicePosition.CurrentPrice = pos.UnitPrice;

                    invoicePosition.ProductUnitsCount = pos.Number;

                    invoicePosition.PatientSurcharge = 0;

                    // Example: a unit price of 12.50 for 4 units gives 50.00. A payment order
                    // template carries only its total.
                    invoicePosition.RefundAccount = data.CountingKind == NfzTemplateBaseMessage.CountingKinds.ZPOSP ? pos.TotalPrice : pos.UnitPrice * pos.Number;

                    invoicePosition.Unit = "PUNKT";

                    var annex = contract.GetLatestAnnex();

                    var contractData = annex == null ? contract.ContractData : annex.ContractData;

                    var settlementPosition = contractData.Positions.First(po => po.SettlementsSetCode == invoicePosition.SettlementSetCode && po.Discriminant == pos.Discriminant);

                    invoicePosition.SettlementSetType = settlementPosition.SettlementSet.PositionLevel;

                    invoicePosition.SettlementSetName = settlementPosition.SettlementSet.Name;

                    invoicePosition.Discriminant = pos.Discriminant;

                    invoicePosition.Settlements.Add(invoicePositionSettlement);

                    sumPrice += invoicePosition.RefundAccount;

                    invoice.Positions.Add(invoicePosition);
                }

                // The corrected invoice's positions are built only when it has an original
                // document number, and they do not count towards this invoice's amount.
                if (data.CorrectedInvoice != null && !string.IsNullOrEmpty(data.CorrectedInvoice.NfzOriginalDocumentNumber))
                {
                    foreach (var pos in data.CorrectedInvoice.TemplatePositions)
                    {
                        NfzInvoicePosition invoicePosition = new NfzInvoicePosition();
                        invoicePosition.Settlements = new List<NfzInvoiceSettlement>();
                        NfzInvoiceSettlement invoicePositionSettlement = new NfzInvoiceSettlement();

                        invoicePosition.SettlementSetCode = pos.SettlementSetCode;

                        invoicePosition.CurrentPrice = pos.UnitPrice;

                        invoicePosition.ProductUnitsCount = pos.Number;

                        invoicePosition.PatientSurcharge = 0;

                        invoicePosition.RefundAccount = pos.UnitPrice * pos.Number;

                        var annex = contract.GetLatestAnnex();

                        var contractData = annex == null ? contract.ContractData : annex.ContractData;

                        var settlementPosition = contractData.Positions.First(po => po.SettlementsSetCode == invoicePosition.SettlementSetCode && po.Discriminant == pos.Discriminant);

                        invoicePosition.SettlementSetType = settlementPosition.SettlementSet.PositionLevel;

                        invoicePosition.SettlementSetName = settlementPosition.SettlementSet.Name;

                        invoicePosition.Discriminant = pos.Discriminant;

                        invoicePosition.Settlements.Add(invoicePositionSettlement);

                        data.CorrectedInvoice.InvoicePositions.Add(invoicePosition);

                        invoicePosition.Unit = "PUNKT";
                    }
                }

                invoice.Amount = sumPrice;

                return invoice;
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e);

                return null;
            }
        }

        #endregion
        #region save invoice

        /// <summary>
        /// Persists a finished invoice in one transaction. The REF message is stored first and
        /// saved, so its gen_date can be written into the XML as czas-gen. Then the completed XML
        /// is encrypted and attached as the message's file, the message is marked GEN at version 1,
        /// and the invoice row is linked either to its template or to its declarations settlement,
        /// with one row per position. A second SaveChanges writes the rest, and the scope is
        /// completed only at the end.
        /// </summary>
        public bool SaveInvoice(NfzInvoice invoice, NfzContractInDB contract)
        {
            try
            {
                using (TransactionScope scope = NfzContextManager.GetNewTransaction())
                {
                    using (TNfzContext context = NfzContextManager.GetContext())
                    {
                        // invoice.XmlContent must already hold the element built by
                        // ConvertInvoiceToXML.
                        TNfzMessage message = NfzMessagesManager.SaveNewXml("REF", contract, invoice.XmlContent, context, (int)nfz_message.OutInFormType.PlMessage);

                        if (message == null)
                        {
                            return false;
                        }

                        context.SaveChanges();

                        // This changes the caller's XElement. Calling SaveInvoice twice on the
                        // same invoice adds czas-gen again; LINQ to XML throws on a duplicate
                        // attribute, so the second call returns false and writes nothing.
                        invoice.XmlContent.Add(new XAttribute("czas-gen", message.gen_date.GetDateTimeString()));
                        // The XML is encoded as UTF-8 only after czas-gen has been added, so the
                        // stored file includes the generation time.
                        message.file = GabinetDB.file.Createfile(
                            -1L, NfzContextManager.Encrypt("SWIAD"), NfzContextManager.EncryptBytes(new UTF8Encoding().GetBytes(invoice.XmlContent.ToString())), 0L, NfzContextManager.Encrypt("XML"), true, new byte[] { }, Guid.NewGuid(), true, "");

                        // First throws when no message_status row has the code GEN, which aborts
                        // the save.
                        GabinetDB.message_status status = context.message_status.First(m => m.code == "GEN");

                        message.message_status = status;
                        message.version = 1;

                        nfz_invoice obj = nfz_invoice.Createnfz_invoice(
                            -1, NfzContextManager.Encrypt(invoice.Number), (int)invoice.DocumentType, (int)invoice.SettlementKind, invoice.AccountingYear,
                            invoice.AccountingMonth, invoice.DocumentDate, invoice.SaleMonth, invoice.SaleYear, invoice.Amount, true);

                        obj.nfz_message = message;

                        obj.remarks = NfzContextManager.Encrypt(invoice.Remarks);

                        obj.payment_method = invoice.PaymentMethod;

                        obj.payment_date = invoice.PaymentDate;

                        // The number is split on slashes. The first part must parse as an integer,
                        // and everything after a second slash becomes the series. Example:
                        // 17/X/SER gives number 17 and series SER, and 17/X gives 17 with an empty
                        // series. The middle part is matched but not stored. For A/17/X, or a
                        // number without a slash, neither column is set.
                        Regex re = new Regex(@"([^\/]+)\/([^\/]+)(?:\/(.*))?");
                        var match = re.Match(invoice.Number);

                        int number;

                        if (match.Success && Int32.TryParse(match.Groups[1].Value, out number))
                        {
                            obj.serie = NfzContextManager.Encrypt(match.Groups[3].Value);
                            obj.number_dec = number;
                        }

                        // Either InvoiceTemplate or NfzDeclarationsData must be set, with an ID
                        // present in the database; otherwise this step throws and the save returns
                        // false.
                        if (invoice.InvoiceTemplate != null)
                        {
                            obj.nfz_invoice_template = context.nfz_invoice_template.First(i => i.id == invoice.InvoiceTemplate.ID);
                        }
                        else
                        {
                            obj.nfz_declarations_settlement = context.nfz_declarations_settlement.First(d => d.id == invoice.NfzDeclarationsData.ID);
                        }

                        obj.description = NfzContextManager.Encrypt(invoice.Description);

                        // Only codes, discriminants and amounts are stored per position; set
                        // names, set types, units and settlements are not written.
                        foreach (var pos in invoice.Positions)
                        {
                            nfz_invoice_position invObj = nfz_invoice_position.Createnfz_invoice_position(
                                                -1, NfzContextManager.Encrypt(pos.SettlementSetCode), pos.Discriminant, pos.CurrentPrice, pos.ProductUnitsCount,
                                                pos.RefundAccount, pos.PatientSurcharge, true);

                            context.AddTonfz_invoice_position(invObj);
                            invObj.nfz_invoice = obj;
                        }

                        context.SaveChanges();

                        // Nothing is committed unless both SaveChanges calls have succeeded before
                        // this point.
                        scope.Complete();
                    }
                }

                return true;
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e);
                return false;
            }
        }

        #endregion

        /// <summary>
        /// Templates of their own are made only in the R_UMX 2.5 format (the other version of this
        /// plug-in); this version reports the failure as null, like its other methods.
        /// </summary>
        public NfzTemplateMessage CreateInvoiceTemplate(NfzContractInDB _contract, List<NfzPositionOfPlan> positionsOfPlan, List<int> monthPositionIds)
        {
            // The exception is only logged, never thrown, and neither argument is read.
            SelteTix.SelteTix.LogError(new NotSupportedException("REF 2.2 has no invoice templates made by the provider."));
            return null;
        }

        #endregion
    }
}
