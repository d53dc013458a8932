using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Nfz.Managers;
using NfzMessages;
using NfzMessages.Commons;
using NfzMessages.Contracts;
using NfzMessages.Interfaces;
using NfzMessages.Invoices;
using NfzMessages.Messages;
using Xunit;

namespace LorveZo.Tests.NfzPlugins2
{
    [Collection("Message versions")]
    public class NfzFaktTests
    {
        // The FAKT plug-in as 031's loader creates it from the version table's row (DLLNAME "NfzFakt").
        private static IFaktManager Load()
        {
            string dll = Path.Combine(Path.GetDirectoryName(typeof(NfzFaktTests).Assembly.Location), "NfzFakt");
            NfzContextManager.MessageVersionInfos = new Dictionary<string, List<MessageVersionInfo>>
            {
                { "FAKT", new List<MessageVersionInfo> { new MessageVersionInfo { ID = 1, Code = "FAKT", Version = "2.2", DllName = dll, FromDate = new DateTime(2015, 1, 1) } } }
            };
            try
            {
                IFaktManager fakt = MessageVersionsManager.GetFaktInterface(new DateTime(2021, 3, 31));
                Assert.Equal("NfzFakt", fakt.GetType().Assembly.GetName().Name);
                return fakt;
            }
            finally
            {
                NfzContextManager.MessageVersionInfos = null;
            }
        }

        private static NfzContractInDB Contract()
        {
            return new NfzContractInDB
            {
                Code = "071/000123/01/2021", PayerCode = "07",
                Institute = new NfzInstitute { Code = "123456789", Name = "Gabinet Lekarski" },
                CommunicationSetting = new NfzCommunicationSetting { SenderAddInf = "Gabinet" }
            };
        }

        // An invoice of one line settled by units: 4 units at 12.50.
        private static NfzInvoice Invoice(DateTime date)
        {
            return new NfzInvoice
            {
                DocumentType = NfzInvoiceBase.NfzInvoiceType.Invoice, SettlementKind = NfzInvoiceTemplate.NfzAccountType.A2,
                Number = "3/2021", Interpretation = "01", PayerCode = "07", AccountingYear = date.Year, AccountingMonth = date.Month,
                DocumentDate = date, SaleYear = date.Year, SaleMonth = date.Month, CitySigned = "Kraków", Amount = 50m,
                SellerNip = "6760000000", SellerTranscode = "30-001", SellerCity = "Kraków", SellerStreet = "ul. Długa 1",
                PayerName = "Małopolski OW NFZ", PayerAddress = "31-042Kraków,ul. Batorego 4",
                Positions = new List<NfzInvoicePosition>
                {
                    new NfzInvoicePosition { SettlementSetCode = "02.1500.001.02", Discriminant = 2, SettlementSetType = "pu", SettlementSetName = "Kardiologia", CurrentPrice = 12.5m, ProductUnitsCount = 4, RefundAccount = 50m }
                }
            };
        }

        private static string[] Attrs(XElement element, params string[] names)
        {
            return names.Select(n => element.Attribute(n)?.Value).ToArray();
        }

        [Fact]
        public void Invoice_IsWrittenAsFAKT22_WithItsVatSummary()
        {
            XNamespace ns = NfzMessagesManager.NFZ_FAKT_2_2;

            XElement xml = Load().ConvertInvoiceToXML(Invoice(new DateTime(2021, 3, 31)), Contract(), "FAKT");

            Assert.Equal(ns + "komunikat", xml.Name);
            Assert.Equal(new[] { "FAKT", "2.2", "07", "123456789" }, Attrs(xml, "typ", "wersja", "id-odb", "id-swd"));
            XElement header = xml.Element(ns + "naglowek-dok");
            Assert.Equal(new[] { "3/2021", "P", "2", "03", "2021-03-31", "50" }, Attrs(header, "numer-dok", "typ-dok", "typ-dokum", "miesiac-rozlicz", "data-wystawienia", "kwota"));
            // The fund's address since July 2020; the receiver's split from "code city, street".
            Assert.Equal("ul. Rakowiecka 26/30", header.Element(ns + "nabywca").Element(ns + "adres-telefon").Attribute("adres").Value);
            Assert.Equal(new[] { "31-042", "Kraków", "ul. Batorego 4" }, Attrs(header.Element(ns + "odbiorca").Element(ns + "adres-telefon"), "kod-pocztowy", "miejscowosc", "adres"));
            Assert.NotNull(header.Element(ns + "termin-platnosci").Element(ns + "termin-wg-umowy"));
            XElement line = xml.Element(ns + "pozycje").Element(ns + "dane-pozycji");
            Assert.Equal(new[] { "1", "punkt" }, Attrs(line, "nr-pozycji", "jednostka-miary"));
            XElement values = line.Element(ns + "rozlicz-ilosc-poz-umowy").Element(ns + "rozlicz-ilosc-wart-akt");
            Assert.Equal(new[] { "12.5", "4", "50" }, Attrs(values, "cena-stawka-brutto", "lb-jedn-rozlicz", "oplata-plat"));
            Assert.Equal("zw", values.Element(ns + "rozlicz-ilosc-wart-akt-vat").Attribute("stawka-vat").Value);
            Assert.NotNull(xml.Element(ns + "podsum-vat"));
            Assert.Equal("50", xml.Element(ns + "podsum-dok").Attribute("do-zaplaty-kwota").Value);
            Assert.StartsWith("Do zapłaty: ", xml.Element(ns + "podsum-dok").Attribute("do-zaplaty-slownie").Value);
        }

        [Fact]
        public void Bill_IsWrittenAsRACH_WithoutVat_AndAnOlderInvoiceHasTheFundsOldAddress()
        {
            XNamespace ns = NfzMessagesManager.NFZ_RACH_2_2;

            XElement xml = Load().ConvertInvoiceToXML(Invoice(new DateTime(2020, 6, 30)), Contract(), "RACH");

            Assert.Equal(ns + "komunikat", xml.Name);
            Assert.Equal("ul. Grójecka 186", xml.Element(ns + "naglowek-dok").Element(ns + "nabywca").Element(ns + "adres-telefon").Attribute("adres").Value);
            Assert.Null(xml.Element(ns + "podsum-vat"));
            Assert.Null(xml.Element(ns + "pozycje").Element(ns + "dane-pozycji").Element(ns + "rozlicz-ilosc-poz-umowy").Element(ns + "rozlicz-ilosc-wart-akt").Element(ns + "rozlicz-ilosc-wart-akt-vat"));
        }

        [Fact]
        public void InvoiceWithoutThePayersAddress_GivesNull()
        {
            NfzInvoice invoice = Invoice(new DateTime(2021, 3, 31));
            invoice.PayerAddress = null;

            Assert.Null(Load().ConvertInvoiceToXML(invoice, Contract(), "FAKT"));
        }
    }
}
