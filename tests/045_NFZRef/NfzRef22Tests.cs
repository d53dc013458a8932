using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Nfz.Managers;
using NfzMessages;
using NfzMessages.Commons;
using NfzMessages.Contracts;
using NfzMessages.Declarations;
using NfzMessages.Interfaces;
using NfzMessages.Invoices;
using NfzMessages.Messages;
using Xunit;

namespace LorveZo.Tests.NfzPlugins
{
    [Collection("Message versions")]
    public class NfzRef22Tests
    {
        private static readonly XNamespace Nfz = NfzMessagesManager.NFZ_NAMESPACE;

        // The invoices plug-in of REF 2.2 as 031's loader creates it from the rows of the version table
        // that name DLL "NFZRef_2_2": for writing REF and for reading the fund's R_UMX templates.
        private static IInvoices Load(bool templates = false)
        {
            string dll = Path.Combine(Path.GetDirectoryName(typeof(NfzRef22Tests).Assembly.Location), "NFZRef_2_2");
            NfzContextManager.MessageVersionInfos = new Dictionary<string, List<MessageVersionInfo>>
            {
                { "REF", new List<MessageVersionInfo> { new MessageVersionInfo { ID = 1, Code = "REF", Version = "2.2", DllName = dll } } },
                { "R_UMX", new List<MessageVersionInfo> { new MessageVersionInfo { ID = 2, Code = "R_UMX", Version = "2.2", DllName = dll } } }
            };
            try
            {
                IInvoices invoices = templates ? MessageVersionsManager.GetRUMXInterface("2.2") : MessageVersionsManager.GetRefInterface("2.2");
                Assert.Equal("NFZRef_2_2", invoices.GetType().Assembly.GetName().Name);
                return invoices;
            }
            finally
            {
                NfzContextManager.MessageVersionInfos = null;
            }
        }

        // A contract of two plan lines for March 2015: capitation ("pp": a package of one product unit
        // weighted 1.5 at a base price of 10) and a line settled by units ("pu").
        private static NfzContractInDB Contract()
        {
            var capitation = new NfzPositionOfPlan
            {
                SettlementsSetCode = "01.0010.094.01", Discriminant = 1,
                SettlementSet = new NfzSettlementsSet { PositionLevel = "PP", Name = "POZ lekarz" },
                MonthlyPlans = new List<NfzMonthPlan>
                {
                    new NfzMonthPlan
                    {
                        Month = 3, ContractPrice = 10m,
                        Package = new NfzPackage { NfzPackagePositions = new List<NfzPackagePosition> { new NfzPackagePosition { ProductUnit = new NfzProductUnit { Code = "5.01.00.0000001" }, EffectiveWeight = 1.5m } } }
                    }
                }
            };
            var units = new NfzPositionOfPlan
            {
                SettlementsSetCode = "02.1500.001.02", Discriminant = 2,
                SettlementSet = new NfzSettlementsSet { PositionLevel = "pu", Name = "Kardiologia" },
                MonthlyPlans = new List<NfzMonthPlan>()
            };
            return new NfzContractInDB
            {
                Code = "071/000123/01/2015", PayerCode = "07 ",
                Institute = new NfzInstitute { Code = "123456789" },
                CommunicationSetting = new NfzCommunicationSetting { SenderAddInf = "Gabinet", SenderContact = "rejestracja" },
                ContractData = new NfzContractData { Code = "071/000123/01/2015", Positions = new List<NfzPositionOfPlan> { capitation, units } }
            };
        }

        private static string Attr(XElement element, string name)
        {
            return element.Attribute(name)?.Value;
        }

        [Fact]
        public void DeclarationsSettlement_BecomesACapitationInvoice_WrittenAsREF22()
        {
            IInvoices invoices = Load();
            NfzContractInDB contract = Contract();
            var settlement = new NfzSettlementDeclarationsData
            {
                Year = 2015, Month = 3, DocumentDate = new DateTime(2015, 3, 31), InvoiceNumber = "15/A/X",
                Positions = new List<NfzTemplatePositionBase>
                {
                    new NfzSettlementDeclarationPosition { SettlementSetCode = "01.0010.094.01", Discriminant = 1, ProductUnit = "5.01.00.0000001", Number = 120 }
                }
            };

            NfzInvoice invoice = invoices.GenerateInvoiceFromDeclarationsSettlement(settlement, contract);

            // 120 patients at 10 x 1.5.
            Assert.Equal(1800m, invoice.Amount);
            Assert.Equal("07", invoice.PayerCode);
            NfzInvoiceSettlement capitation = invoice.Positions.Single().Settlements.Single();
            Assert.Equal(15m, capitation.Sum);

            XElement xml = invoices.ConvertInvoiceToXML(invoice, contract);

            Assert.Equal(Nfz + "komunikat", xml.Name);
            Assert.Equal(new[] { "REF", "2.2", "07", "123456789", "Gabinet", "rejestracja" },
                new[] { "typ", "wersja", "id-odb", "id-swd", "info-aplik-nad", "info-kontakt-nad" }.Select(a => Attr(xml, a)));
            XElement header = xml.Element(Nfz + "naglowek-dok");
            Assert.Equal(new[] { "15/A/X", "P", "1", "03", "2015-03-31", "1800" },
                new[] { "numer-dok", "typ-dok", "typ-rach", "miesiac-rozlicz", "data-wystawienia", "kwota" }.Select(a => Attr(header, a)));
            Assert.Null(header.Element(Nfz + "na-podst-szablonu"));
            // The "pp" level (any case) is written settlement by settlement.
            XElement order = xml.Element(Nfz + "pozycja").Element(Nfz + "rozlicz-ilosc-poz-umowy");
            Assert.Equal("01.0010.094.01", Attr(order, "zakres-swiadcz"));
            XElement service = order.Element(Nfz + "swiadczenie");
            Assert.Equal("5.01.00.0000001", Attr(service, "kod-swiadcz"));
            XElement values = service.Element(Nfz + "swiadcz-wart-akt");
            Assert.Equal(new[] { "1.5", "10", "15", "120", "1800" },
                new[] { "wsp-koryg", "cena-stawka-baz", "stawka-kapitacyjna", "lb-osob", "oplata-plat" }.Select(a => Attr(values, a)));
        }

        private static XElement TemplateMessage(int countingKind, string positionCode = "02.1500.001.02")
        {
            return new XElement(Nfz + "komunikat",
                new XAttribute("typ", "R_UMX"), new XAttribute("wersja", "2.2"), new XAttribute("id-nad", "07"), new XAttribute("id-nalicz", "55"),
                new XAttribute("id-inst-nad", "NFZ-1"), new XAttribute("rodz-nalicz", countingKind), new XAttribute("czas-gen", "2015-04-02T10:00:00"),
                new XElement(Nfz + "swiadczeniodawca", new XAttribute("id-swd", "123456789")),
                new XElement(Nfz + "umowa", new XAttribute("nr-umowy", "071/000123/01/2015"), new XAttribute("oddz-nfz", "07"),
                    new XElement(Nfz + "szablon-rach", new XAttribute("id-szablonu", "900"), new XAttribute("typ-rach", "2"), new XAttribute("typ-dok", "1"),
                        new XAttribute("rok", "2015"), new XAttribute("miesiac", "3"),
                        new XElement(Nfz + "poz-umowy", new XAttribute("wyroznik", "2"), new XAttribute("zakres-swiadcz", positionCode),
                            new XElement(Nfz + "wartosc-poz-dok",
                                new XElement(Nfz + "poz-umowy-ilosc", new XAttribute("lb-jedn-rozlicz", "4"), new XAttribute("cena-stawka", "12.50"))),
                            new XElement(Nfz + "poz-rozlicz",
                                new XElement(Nfz + "poz-swiad", new XAttribute("id-inst", "GAB-1"), new XAttribute("id-poz-rozl", "77"),
                                    new XAttribute("nr-wersji-pr", "1"), new XAttribute("lb-jedn-rozlicz", "4")))))));
        }

        [Fact]
        public void FundsTemplate_IsRead_AndItsInvoiceWrittenWithPricesPerUnit()
        {
            NfzContractInDB contract = Contract();
            NfzTemplateMessage message = Load(templates: true).ReadInvoiceTemplateMessages(TemplateMessage(2), contract);

            Assert.Equal(NfzTemplateBaseMessage.CountingKinds.SWIAD, message.CountingKind);
            Assert.Equal(55, message.Header.MessageId);
            Assert.Equal(new DateTime(2015, 4, 2, 10, 0, 0), message.Header.Date);
            Assert.Equal("123456789", message.Header.Institute.InstituteId);
            NfzInvoiceTemplate template = message.Templates.Single();
            Assert.Equal(900L, template.NfzId);
            Assert.Equal(NfzInvoiceTemplate.NfzAccountType.A2, template.AccountType);
            NfzTemplatePosition position = template.TemplatePositions.Single();
            Assert.Equal(new[] { 4m, 12.5m, 0m }, new[] { position.Number, position.UnitPrice, position.TotalPrice });
            NfzTemplatePositionToSettlement visitPosition = position.PositionsToSettlement.Single();
            Assert.Equal(77L, visitPosition.SettlementPositionId);
            Assert.Null(visitPosition.CorrectionReason);

            template.InvoiceNumber = "16/A";
            template.DocumentDate = new DateTime(2015, 4, 3);
            IInvoices invoices = Load();
            NfzInvoice invoice = invoices.GenerateInvoiceFromTemplate(template, contract);
            Assert.Equal(50m, invoice.Amount);

            XElement xml = invoices.ConvertInvoiceToXML(invoice, contract);

            XElement header = xml.Element(Nfz + "naglowek-dok");
            Assert.Equal(new[] { "2", "50" }, new[] { "typ-rach", "kwota" }.Select(a => Attr(header, a)));
            Assert.Equal("900", Attr(header.Element(Nfz + "na-podst-szablonu"), "id-szablonu"));
            XElement values = xml.Element(Nfz + "pozycja").Element(Nfz + "rozlicz-ilosc-poz-umowy").Element(Nfz + "rozlicz-ilosc-wart-akt");
            Assert.Equal(new[] { "12.5", "4", "0", "50" },
                new[] { "cena-stawka", "lb-jedn-rozlicz", "doplata-pacj", "oplata-plat" }.Select(a => Attr(values, a)));
        }

        [Fact]
        public void PaymentOrderTemplate_GivesAnInvoiceOfItsTotal_OnScreenAndInPrint()
        {
            NfzContractInDB contract = Contract();
            XElement message = TemplateMessage(1);
            XElement position = message.Descendants(Nfz + "poz-umowy").Single();
            // A payment order line carries only its total, no unit price or count.
            position.Element(Nfz + "wartosc-poz-dok").ReplaceNodes(new XElement(Nfz + "poz-umowy-wart", new XAttribute("oplata-plat", "1234.56")));
            position.Element(Nfz + "poz-rozlicz").ReplaceNodes(new XElement(Nfz + "poz-zposp",
                new XAttribute("id-inst", "GAB-1"), new XAttribute("id-poz-rozl", "78"), new XAttribute("refundacja", "1234.56")));
            NfzInvoiceTemplate template = Load(templates: true).ReadInvoiceTemplateMessages(message, contract).Templates.Single();
            // As 031 reads the stored template back: with its message's counting kind.
            template.CountingKind = NfzTemplateBaseMessage.CountingKinds.ZPOSP;

            IInvoices invoices = Load();
            Assert.Equal(1234.56m, invoices.GenerateInvoiceFromTemplate(template, contract).Amount);
            Assert.Equal(1234.56m, invoices.GenerateInvoiceFromTemplateForPrint(template, contract).Amount);
        }

        [Fact]
        public void CorrectionTemplate_GivesAnInvoiceOfItsOwnPositions_OnScreenAndInPrint()
        {
            NfzContractInDB contract = Contract();
            NfzInvoiceTemplate template = Load(templates: true).ReadInvoiceTemplateMessages(TemplateMessage(2), contract).Templates.Single();
            template.CorrectedInvoice.NfzOriginalDocumentNumber = "16/A";
            template.CorrectedInvoice.TemplatePositions = new List<NfzTemplatePosition>
            {
                new NfzTemplatePosition { SettlementSetCode = "02.1500.001.02", Discriminant = 2, UnitPrice = 12.5m, Number = 3 }
            };

            IInvoices invoices = Load();
            Assert.Equal(50m, invoices.GenerateInvoiceFromTemplate(template, contract).Amount);
            Assert.Equal(50m, invoices.GenerateInvoiceFromTemplateForPrint(template, contract).Amount);
        }

        [Fact]
        public void CorrectingInvoice_IsSentAsK_WithTheCorrectedNumberAndItsFirstValues()
        {
            NfzContractInDB contract = Contract();
            var invoice = new NfzInvoice
            {
                DocumentType = NfzInvoiceBase.NfzInvoiceType.CorrectingInvoice, SettlementKind = NfzInvoiceTemplate.NfzAccountType.A2,
                Number = "17/A", OriginalDocumentNumber = "16/A", PayerCode = "07", AccountingYear = 2015, AccountingMonth = 3,
                SaleYear = 2015, SaleMonth = 3, DocumentDate = new DateTime(2015, 5, 4), Amount = -12.5m,
                Positions = new List<NfzInvoicePosition>
                {
                    new NfzInvoicePosition { SettlementSetCode = "02.1500.001.02", Discriminant = 2, SettlementSetType = "pu", CurrentPrice = 12.5m, ProductUnitsCount = 3, RefundAccount = 37.5m, OriginalPrice = 12.5m, OriginalProductUnitsCount = 4, OriginalRefundAccount = 50m }
                }
            };

            XElement xml = Load().ConvertInvoiceToXML(invoice, contract);

            XElement header = xml.Element(Nfz + "naglowek-dok");
            Assert.Equal(new[] { "K", "16/A" }, new[] { "typ-dok", "numer-dok-koryg" }.Select(a => Attr(header, a)));
            XElement order = xml.Element(Nfz + "pozycja").Element(Nfz + "rozlicz-ilosc-poz-umowy");
            Assert.Equal("3", Attr(order.Element(Nfz + "rozlicz-ilosc-wart-akt"), "lb-jedn-rozlicz"));
            Assert.Equal(new[] { "4", "50" }, new[] { "lb-jedn-rozlicz", "oplata-plat" }.Select(a => Attr(order.Element(Nfz + "rozlicz-ilosc-wart-pierw"), a)));
        }

        [Fact]
        public void UnknownCountingKind_OrATemplateLineTheContractLacks_GivesNull()
        {
            NfzContractInDB contract = Contract();
            IInvoices templates = Load(templates: true);

            Assert.Null(templates.ReadInvoiceTemplateMessages(TemplateMessage(9), contract));

            NfzInvoiceTemplate foreign = templates.ReadInvoiceTemplateMessages(TemplateMessage(2, "03.4401.030.02"), contract).Templates.Single();
            Assert.Null(Load().GenerateInvoiceFromTemplate(foreign, contract));
        }
    }
}
