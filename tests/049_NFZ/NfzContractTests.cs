using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml;
using BelraVik;
using NFZ;
using Xunit;

namespace LorveZo.Tests.NFZ
{
    // BelraVik's session key and Umowa.rok are static: these tests run alone, not beside other tests that set them.
    [CollectionDefinition("BelraVik session", DisableParallelization = true)]
    public class BelraVikSessionCollection { }

    [Collection("BelraVik session")]
    public class NfzContractTests
    {
        // A contract message as OdczytUmowy reads it from the .umx file: dictionaries, then the contract data and its plan.
        private const string ContractXml = @"<komunikat kod-swd='071234567' rok='2024'>
  <slowniki>
    <prod-kontr kod-prod='02.1100.001.02' nazwa='Kardiologia' kod-jedn-rozlicz='PKT' typ-pozycji-umowy='N' fakt-wykonanie='T' typ-spec-rach='S'/>
    <prod-jedn kod-jedn='5.30.00.0000012' nazwa='Porada kompleksowa' spraw-rsm='T'/>
    <prod-jedn kod-jedn='5.30.00.0000011' nazwa='Porada specjalistyczna' spraw-rsm='T'><param-mies-prod-jedn miesiac='1' kod-katalogu='1b'/></prod-jedn>
    <pakiet id-pakietu='7' kod-prod='02.1100.001.02' nazwa='Kardiologia' rodzaj='P'>
      <poz-pak kod-jedn='5.30.00.0000011' waga-baz='6' wsp='1' waga-efekt='6' schemat-krot='1'/>
      <poz-pak kod-jedn='5.30.00.0000012' waga-baz='9' wsp='1' waga-efekt='9' schemat-krot='2'/>
    </pakiet>
  </slowniki>
  <dane-umowy kod-umowy='07-00-01234-24-01' data-od='2024-01-01' data-do='2024-12-31' kwota-umowy='3300.00'>
    <poz-planu kod-pozycji='1' kod-prod-kontr='02.1100.001.02' wyroznik='0'>
      <komorka-poz-planu kod-kom='100'/>
      <plan-mies miesiac='1'><plan-mies-akt umowa-liczba='100' umowa-cena='15' id-pakietu='7'/></plan-mies>
      <plan-mies miesiac='2'><plan-mies-akt umowa-liczba='120' umowa-cena='15' id-pakietu='7'/></plan-mies>
    </poz-planu>
  </dane-umowy>
</komunikat>";

        private static DataTableReader Row(string columns, params object[] values)
        {
            var table = new DataTable();
            foreach (var c in columns.Split(' '))
                table.Columns.Add(c);
            table.Rows.Add(values);
            var reader = table.CreateDataReader();
            reader.Read();
            return reader;
        }

        private static Umowa ReadContract()
        {
            ConnectionSQL.InitializeSession("user", "pass", "server", "klucz-instytucji", 1);
            var doc = new XmlDocument();
            doc.LoadXml(ContractXml);
            Umowa.rok = 2024;
            var umowa = new Umowa();
            // The provider and the practice's cell as the database gives them (the message's own are matched against it).
            umowa.swiadczeniodawca = new Swiadczeniodawca(Row("INSTITUTE_IDX ACTIVE PAYER_IDX #INSTITUTE_NAME #KOD_SWIAD #KOMUNIKACJA",
                1, 1, 6, Encryption.EncryptString("Przychodnia"), Encryption.EncryptString("071234567"), ""));
            umowa.komorkaList.Add(new Komorka(Row("ID CELL_IDX KOD_KOM #NAZWA #KOD_RES_7 #KOD_RES_8 #MIEJSCOWOSC #ULICA",
                1, 3, "100", Encryption.EncryptString("Poradnia kardiologiczna"), "", "", "", "")));
            umowa.umowaNFZ = new UmowaNFZ((XmlElement)doc.SelectSingleNode("//dane-umowy"));
            foreach (XmlElement node in doc.SelectNodes("//prod-kontr"))
                umowa.produktKontraktowyList.Add(new ProduktKontraktowy(node));
            int pj = 0;
            foreach (XmlElement node in doc.SelectNodes("//prod-jedn"))
                umowa.produktJednostkowyList.Add(new ProduktJednostkowy(node, ++pj));
            int up = 0, upp = 0;
            foreach (XmlElement node in doc.SelectNodes("//poz-planu"))
            {
                umowa.umowaPlanList.Add(new UmowaPlan(node, ++up, umowa));
                foreach (XmlElement month in node.GetElementsByTagName("plan-mies"))
                    umowa.umowaPlanPozycjaList.Add(new UmowaPlanPozycja(month, up, ++upp));
            }
            foreach (XmlElement node in doc.SelectNodes("//pakiet"))
            {
                umowa.pakietList.Add(new Pakiet(node));
                foreach (XmlElement item in node.GetElementsByTagName("poz-pak"))
                    umowa.pakietPozycjaList.Add(new PakietPozycja(item, umowa.pakietList.Last().Pakiet_idx));
            }
            return umowa;
        }

        [Fact]
        public void ContractMessage_GivesTheMonthPlanWithItsCellAndPackageProducts()
        {
            var details = ReadContract().getNFZUmowaDetails(2);

            Assert.Equal("Przychodnia 071234567 07-00-01234-24-01", $"{details.Swiadczeniodawca} {details.KodSwiadczeniodawcy} {details.KodUmowy}");
            Assert.Equal(120, details.Limit);
            Assert.Equal(1800, details.Kwota);
            Assert.Equal("Poradnia kardiologiczna", details.KomorkaNazwa);
            Assert.Equal("Kardiologia", details.KodProduktuNazwa);
            Assert.Equal(new[] { "5.30.00.0000011 Porada specjalistyczna 6 1", "5.30.00.0000012 Porada kompleksowa 9 2" },
                details.ProductList.Select(p => $"{p.ProduktJednostkowy} {p.ProduktJednostkowyNazwa} {p.WagaEfektywna} {p.SchematKrotnosci}"));
            Assert.All(details.ProductList, p => Assert.Equal(15, p.CenaPtk));
        }

        [Fact]
        public void ContractReport_SumsTheYear_OrListsTheMonths()
        {
            var umowa = ReadContract();
            var settings = new NFZUmowaReturnSettings();

            var year = Assert.Single(umowa.ShowNFZUmowa(settings).Pozycje);
            Assert.Equal(new object[] { 0, 220d, 3300d, 15d, "Poradnia kardiologiczna", 2024 },
                new object[] { year.Miesiac, year.Limit, year.Kwota, year.Cena_Pkt, year.Komorka_Nazwa, year.Rok });

            settings.SetGroupByYear();
            Assert.Equal(new[] { "1: 100 = 1500", "2: 120 = 1800" },
                umowa.ShowNFZUmowa(settings).Pozycje.Select(p => $"{p.Miesiac}: {p.Limit} = {p.Kwota}"));
        }

        [Fact]
        public void DetailsOfAnUnknownPlanMonth_AreEmpty()
        {
            var details = ReadContract().getNFZUmowaDetails(99);

            Assert.Equal("07-00-01234-24-01", details.KodUmowy);
            Assert.Equal(0, details.Limit);
            Assert.Empty(details.ProductList);
        }
    }
}
