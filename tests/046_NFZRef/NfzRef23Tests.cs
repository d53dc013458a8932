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

namespace LorveZo.Tests.NfzPlugins2
{
    [Collection("Message versions")]
    public class NfzRef23Tests
    {
        private static readonly XNamespace Nfz = NfzMessagesManager.NFZ_NAMESPACE;

        // The invoices plug-in of REF 2.3 as 031's loader creates it from the version table's rows naming DLL "NFZRef_2_3".
        private static IInvoices Load(bool templates = false)
        {
            string dll = Path.Combine(Path.GetDirectoryName(typeof(NfzRef23Tests).Assembly.Location), "NFZRef_2_3");
            NfzContextManager.MessageVersionInfos = new Dictionary<string, List<MessageVersionInfo>>
            {
                { "REF", new List<MessageVersionInfo> { new MessageVersionInfo { ID = 1, Code = "REF", Version = "2.3", DllName = dll } } },
                { "R_UMX", new List<MessageVersionInfo> { new MessageVersionInfo { ID = 2, Code = "R_UMX", Version = "2.3", DllName = dll } } }
            };
            try
            {
                IInvoices invoices = templates ? MessageVersionsManager.GetRUMXInterface("2.3") : MessageVersionsManager.GetRefInterface("2.3");
                Assert.Equal("NFZRef_2_3", invoices.GetType().Assembly.GetName().Name);
                return invoices;
            }
            finally
            {
                NfzContextManager.MessageVersionInfos = null;
            }
        }

        // A contract with a capitation line ("PP": product weighted 1.5 at base price 10 in March) and a line settled by units.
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

        private static string[] Attrs(XElement element, params string[] names)
        {
            return names.Select(n => element.Attribute(n)?.Value).ToArray();
        }

        [Fact]
        public void DeclarationsSettlement_BecomesACapitationInvoice_WrittenAsREF23()
        {
            IInvoices invoices = Load();
            NfzContractInDB contract = Contract();
            var settlement = new NfzSettlementDeclarationsData
            {
                Year = 2015, Month = 3,
                Positions = new List<NfzTemplatePositionBase>
                {
                    new NfzSettlementDeclarationPosition { SettlementSetCode = "01.0010.094.01", Discriminant = 1, ProductUnit = "5.01.00.0000001", Number = 120 }
                }
            };

            NfzInvoice invoice = invoices.GenerateInvoiceFromDeclarationsSettlement(settlement, contract);

            // 120 patients at 10 x 1.5; the document is dated on the month's last day.
            Assert.Equal(1800m, invoice.Amount);
            Assert.Equal(new DateTime(2015, 3, 31), invoice.DocumentDate);
            invoice.Number = "15/A/X";

            XElement xml = invoices.ConvertInvoiceToXML(invoice, contract);

            Assert.Equal(new[] { "REF", "2.3", "07", "123456789" }, Attrs(xml, "typ", "wersja", "id-odb", "id-swd"));
            XElement header = xml.Element(Nfz + "naglowek-dok");
            Assert.Equal(new[] { "15/A/X", "P", "1", "03", "2015-03-31", "03", "2015", "1800" },
                Attrs(header, "numer-dok", "typ-dok", "typ-rach", "miesiac-rozlicz", "data-wystawienia", "miesiac-sprzedazy", "rok-sprzedazy", "kwota"));
            XElement service = xml.Element(Nfz + "pozycja").Element(Nfz + "rozlicz-ilosc-poz-umowy").Element(Nfz + "swiadczenie");
            Assert.Equal("5.01.00.0000001", service.Attribute("kod-swiadcz").Value);
            Assert.Equal(new[] { "1.5", "10", "15", "120", "1800" },
                Attrs(service.Element(Nfz + "swiadcz-wart-akt"), "wsp-koryg", "cena-stawka-baz", "stawka-kapitacyjna", "lb-osob", "oplata-plat"));
        }

        // An R_UMX message of the given counting kind (rodz-nalicz) with one template line counted by units.
        private static XElement TemplateMessage(int countingKind)
        {
            return new XElement(Nfz + "komunikat",
                new XAttribute("typ", "R_UMX"), new XAttribute("wersja", "2.3"), new XAttribute("id-nad", "07"), new XAttribute("id-nalicz", "55"),
                new XAttribute("id-inst-nad", "NFZ-1"), new XAttribute("rodz-nalicz", countingKind), new XAttribute("czas-gen", "2015-04-02T10:00:00"),
                new XElement(Nfz + "swiadczeniodawca", new XAttribute("id-swd", "123456789")),
                new XElement(Nfz + "umowa", new XAttribute("nr-umowy", "071/000123/01/2015"), new XAttribute("oddz-nfz", "07"),
                    new XElement(Nfz + "szablon-rach", new XAttribute("id-szablonu", "900"), new XAttribute("typ-rach", "2"), new XAttribute("typ-dok", "1"),
                        new XAttribute("rok", "2015"), new XAttribute("miesiac", "3"),
                        new XElement(Nfz + "poz-umowy", new XAttribute("wyroznik", "2"), new XAttribute("zakres-swiadcz", "02.1500.001.02"),
                            new XElement(Nfz + "wartosc-poz-dok",
                                new XElement(Nfz + "poz-umowy-ilosc", new XAttribute("lb-jedn-rozlicz", "4"), new XAttribute("cena-stawka", "12.50"),
                                    new XElement(Nfz + "poz-swiad", new XAttribute("id-inst", "GAB-1"), new XAttribute("id-poz-rozl", "77"),
                                        new XAttribute("nr-wersji-pr", "1"), new XAttribute("lb-jedn-rozlicz", "4"), new XAttribute("przyczyna-korekty", "3"))))))));
        }

        [Fact]
        public void FundsTemplate_CountedByUnits_IsRead()
        {
            NfzTemplateMessage message = Load(templates: true).ReadInvoiceTemplateMessages(TemplateMessage(2), Contract());

            Assert.Equal(NfzTemplateBaseMessage.CountingKinds.SWIAD, message.CountingKind);
            Assert.Equal(55, message.Header.MessageId);
            Assert.Equal("071/000123/01/2015", message.ContractCode);
            NfzInvoiceTemplate template = message.Templates.Single();
            Assert.Equal(900L, template.NfzId);
            Assert.Equal(NfzInvoiceTemplate.NfzAccountType.A2, template.AccountType);
            NfzTemplatePosition position = template.TemplatePositions.Single();
            Assert.Equal(new[] { 4m, 12.5m }, new[] { position.Number, position.UnitPrice });
            NfzTemplatePositionToSettlement visit = position.PositionsToSettlement.Single();
            Assert.Equal(77L, visit.SettlementPositionId);
            Assert.Equal(3, visit.CorrectionReason);
        }

        [Fact]
        public void TemplateOfAnUnknownCountingKind_OrWithoutItsVersion_GivesNull()
        {
            IInvoices templates = Load(templates: true);
            Assert.Null(templates.ReadInvoiceTemplateMessages(TemplateMessage(9), Contract()));

            XElement noVersion = TemplateMessage(2);
            noVersion.Attribute("wersja").Remove();
            Assert.Null(templates.ReadInvoiceTemplateMessages(noVersion, Contract()));
        }

        [Fact]
        public void CorrectingInvoice_IsSentAsK_WithTheFirstValuesOfItsLine()
        {
            var invoice = new NfzInvoice
            {
                DocumentType = NfzInvoiceBase.NfzInvoiceType.CorrectingInvoice, SettlementKind = NfzInvoiceTemplate.NfzAccountType.A2,
                Number = "17/A", OriginalDocumentNumber = "16/A", PayerCode = "07", AccountingYear = 2015, AccountingMonth = 3,
                SaleYear = 2015, SaleMonth = 3, DocumentDate = new DateTime(2015, 5, 4), Amount = -12.5m,
                InvoiceTemplate = new NfzInvoiceTemplate { CorrectedInvoice = new NfzTemplateBase.NfzCorrectOriginalInvoice { TemplatePositions = new List<NfzTemplatePosition>() } },
                Positions = new List<NfzInvoicePosition>
                {
                    new NfzInvoicePosition { SettlementSetCode = "02.1500.001.02", Discriminant = 2, SettlementSetType = "pu", CurrentPrice = 12.5m, ProductUnitsCount = 3, RefundAccount = 37.5m, OriginalPrice = 12.5m, OriginalProductUnitsCount = 4, OriginalRefundAccount = 50m }
                }
            };

            XElement xml = Load().ConvertInvoiceToXML(invoice, Contract());

            Assert.Equal("K", xml.Element(Nfz + "naglowek-dok").Attribute("typ-dok").Value);
            XElement order = xml.Element(Nfz + "pozycja").Element(Nfz + "rozlicz-ilosc-poz-umowy");
            Assert.Equal("3", order.Element(Nfz + "rozlicz-ilosc-wart-akt").Attribute("lb-jedn-rozlicz").Value);
            Assert.Equal(new[] { "4", "50" }, Attrs(order.Element(Nfz + "rozlicz-ilosc-wart-pierw"), "lb-jedn-rozlicz", "oplata-plat"));
        }
    }
}
