using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using AlneLin.Data;
using NfzContract_Common;
using NfzContract_Common.Validations;
using NfzMessages;
using NfzMessages.Contracts;
using renneMex.Controls.Dialogs;
using Xunit;

namespace LorveZo.Tests.NfzContract
{
    public class NfzContractReaderTests
    {
        // A contract message (UMX) as NfzContractReader reads it: header, dictionaries and one contract's data.
        internal static XElement ContractMessage(string infoKind = "A")
        {
            return new XElement("umx",
                new XAttribute("czas-gen", "2015-01-20T09:30:00"), new XAttribute("typ", "UMX"),
                new XAttribute("oddz-nfz", "07"), new XAttribute("wersja", "1.6"),
                new XAttribute("kod-swd", "071/123456"), new XAttribute("rok", "2015"), new XAttribute("nr-gen", "9001"),
                new XElement("umowa", new XAttribute("rodzaj-info", infoKind)),
                new XElement("slowniki",
                    new XElement("swiadcz", new XAttribute("nip", "526-10-20-304"), new XAttribute("regon", "012345678"),
                        new XAttribute("nazwa", "Przychodnia Zdrowie"), new XAttribute("miejscowosc", "Warszawa")),
                    new XElement("komorka", new XAttribute("kod-kom", "501"), new XAttribute("nazwa", "Poradnia kardiologiczna"),
                        new XAttribute("kod-swd", "071/123456"), new XAttribute("kod-res-7", "001"), new XAttribute("kod-res-8", "1100")),
                    new XElement("komorka", new XAttribute("kod-kom", "502"), new XAttribute("nazwa", "Gabinet zabiegowy"),
                        new XAttribute("kod-swd", "071/123456"), new XAttribute("kod-res-7", "002"), new XAttribute("kod-res-8", "1300")),
                    new XElement("jedn-rozlicz", new XAttribute("kod", "PKT"), new XAttribute("nazwa", "punkt"),
                        new XAttribute("status", "A"), new XAttribute("kalk-koszt", "N")),
                    new XElement("rodzaj-swiadczenia", new XAttribute("kod-rodzaj-swiadcz", "02"),
                        new XAttribute("nazwa-rodzaj-swiadcz", "ambulatoryjna opieka specjalistyczna")),
                    new XElement("prod-kontr", new XAttribute("kod-prod", "02.1100.001.02"), new XAttribute("nazwa", "świadczenia w zakresie kardiologii"),
                        new XAttribute("kod-jedn-rozlicz", "PKT"), new XAttribute("typ-pozycji-umowy", "P"),
                        new XAttribute("fakt-wykonanie", "R"), new XAttribute("typ-spec-rach", "1"))),
                new XElement("dane-umowy", new XAttribute("kod-umowy", "0712345678"), new XAttribute("delegatura-rozliczajaca", "07"),
                    new XAttribute("rodzaj-swiadcz", "02"), new XAttribute("data-podpisania", "2014-12-15"),
                    new XAttribute("data-od", "2015-01-01"), new XAttribute("data-do", "2015-12-31"), new XAttribute("kwota-umowy", "120000.50"),
                    new XElement("aneks", new XAttribute("kod-aneksu", "1"), new XAttribute("data-podpisania", "2015-01-10"),
                        new XAttribute("data-od", "2015-02-01"), new XAttribute("data-do", "2015-12-31")),
                    new XElement("okresy-rozliczeniowe", new XElement("okres", new XAttribute("mies-od", "1"), new XAttribute("mies-do", "12"))),
                    new XElement("poz-planu", new XAttribute("kod-pozycji", "1"), new XAttribute("kod-prod-kontr", "02.1100.001.02"),
                        new XAttribute("wyroznik", "1"), new XAttribute("okres-spraw", "M"), new XAttribute("schemat-rozl", "S"),
                        new XElement("komorka-poz-planu", new XAttribute("kod-kom", "501"),
                            new XAttribute("data-od", "2015-01-01"), new XAttribute("data-do", "2015-12-31")),
                        new XElement("plan-mies", new XAttribute("miesiac", "1"),
                            new XElement("plan-mies-akt", new XAttribute("umowa-liczba", "1000"), new XAttribute("umowa-cena", "10.00"),
                                new XElement("plan-mies-kom-akt", new XAttribute("kod-kom", "501"), new XAttribute("komorka-liczba", "1000")))))));
        }

        [Fact]
        public void ZippedContractMessage_IsReadIntoContractDataWithCellsAndPlanPositions()
        {
            string path = Path.Combine(Path.GetTempPath(), "umowa-" + Guid.NewGuid().ToString("N") + ".umx");
            try
            {
                using (var archive = ZipFile.Open(path, ZipArchiveMode.Create))
                using (var stream = archive.CreateEntry("umowa.xml").Open())
                    ContractMessage().Save(stream);

                NfzContractImport import = NfzContractReader.ParseContract(NfzMessageReader.ReadFile(path, NfzMessagesManager.ReadMethod.Zip));

                Assert.Equal("UMX", import.MessageHeader.Type);
                Assert.Equal(NfzContractInfo.ContractDataType.Anex, import.ContractInfo.ContractType);
                Assert.Equal("071/123456", import.Contract.Institute.Code);
                Assert.Equal(new[] { "Poradnia kardiologiczna", "Gabinet zabiegowy" }, import.Contract.Cells.Keys.Select(c => c.Name));
                Assert.All(import.Contract.Cells.Values, Assert.Null);

                NfzContractData data = Assert.Single(import.Contract.ContractsData);
                Assert.Equal("0712345678", data.Code);
                Assert.Equal(120000.50m, data.AmountOfTheContract);
                Assert.Equal("1", Assert.Single(data.Annexes).AnnexCode);
                NfzPositionOfPlan position = Assert.Single(data.Positions);
                Assert.Equal("02.1100.001.02", position.SettlementsSetCode);
                Assert.Equal(501, Assert.Single(position.CellPositions).Code);
                NfzMonthPlan month = Assert.Single(position.MonthlyPlans);
                Assert.Equal(1000m, month.ContractNumber);
                Assert.Equal(1000m, Assert.Single(month.MonthlyPlans).CellValue);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void UnknownContractInfoKind_AbortsTheRead()
        {
            Assert.Throws<InvalidOperationException>(() => NfzContractReader.ParseContract(ContractMessage("X")));
        }

        [Fact]
        public void ContractWithNothingNew_IsRefused_AndANewAnnexIsAccepted()
        {
            NfzContractImport import = NfzContractReader.ParseContract(ContractMessage());
            var stored = new NfzContractInDB { ID = 4, Code = "0712345678" };
            stored.Annexes.Add(new NfzAnnex { AnnexCode = "1" });
            import.Contracts = new[] { stored }.ToList();

            ValidationsManager.ValidateContractData(import);
            Assert.Equal("W wybranym pliku brak informacji o nowej umowie lub nowych aneksach", import.ErrorMessage);

            import = NfzContractReader.ParseContract(ContractMessage());
            stored.Annexes.Clear();
            import.Contracts = new[] { stored }.ToList();

            ValidationsManager.ValidateContractData(import);
            Assert.Null(import.ErrorMessage);
            NfzContractData data = import.Contract.ContractsData[0];
            Assert.True(data.ExistsContractInDb);
            Assert.Equal(4, data.ExistingContractId);
            Assert.False(data.Annexes[0].ExistsInDb);
        }

        [Fact]
        public void InstituteWithAnotherNip_IsAnError_WhileDashesDoNotCount()
        {
            NfzInstitute institute = NfzContractReader.ParseContract(ContractMessage()).Contract.Institute;
            var stored = new NfzInstituteDataInDB { Name = "PRZYCHODNIA ZDROWIE ", Nip = "5261020304", Regon = "012345678" };

            Assert.Equal(ValidationResult.Level.Ok, InstituteValidationResult.ValidateInstitute(institute, stored).GetValidationResult());

            stored.Nip = "5261020305";
            Assert.Equal(ValidationResult.Level.Error, InstituteValidationResult.ValidateInstitute(institute, stored).GetValidationResult());
            Assert.Equal(" - niepoprawny numer NIP - w umowie: 526-10-20-304, a w danych: 5261020305", institute.ValidationText);
        }

        [Fact]
        public void RecheckingAnInstituteWhoseDataNowMatch_ShowsTheNewText()
        {
            NfzInstitute institute = NfzContractReader.ParseContract(ContractMessage()).Contract.Institute;
            var stored = new NfzInstituteDataInDB { Name = "Przychodnia Zdrowie", Nip = "5261020305", Regon = "012345678" };
            InstituteValidationResult result = InstituteValidationResult.ValidateInstitute(institute, stored);
            Func<string, Control> control = name => (Control)typeof(InstituteValidationResult).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(result);

            stored.Nip = "5261020304";
            ((CheckBox)control("useNfzCheckButton")).Checked = true;

            Assert.Equal(ValidationResult.Level.Ok, result.GetValidationResult());
            Assert.Equal(institute.ValidationText, control("textWrapLabel").Text);
        }

        [Fact]
        public void ProvidersStreetHouseAndFlatNumber_AreReadApart()
        {
            XElement message = ContractMessage();
            message.Element("slowniki").Element("swiadcz").Add(
                new XAttribute("ulica", "Długa"), new XAttribute("nr-domu", "5"), new XAttribute("nr-lokalu", "3"));

            NfzInstitute institute = NfzContractReader.ParseContract(message).Contract.Institute;

            Assert.Equal(new[] { "Długa", "5", "3" }, new[] { institute.Street, institute.HouseNumber, institute.FlatNumber });
        }

        [Fact]
        public void StoredDataWithoutACodeThatTheContractGives_IsAMismatch()
        {
            NfzContractImport import = NfzContractReader.ParseContract(ContractMessage());
            NfzCell cell = import.Contract.Cells.Keys.First();
            var stored = new NfzCellDataInDB { CellId = 12, Name = "Poradnia kardiologiczna", ResCode8 = "1100" };
            import.CellsData = new AdvancedList<NfzCellDataInDB> { stored };

            Assert.Equal(ValidationResult.Level.Error, CellValidationResult.ValidateCell(cell, stored, import, null).GetValidationResult());

            var institute = new NfzInstituteDataInDB { Name = "Przychodnia Zdrowie", Nip = "5261020304" };
            Assert.Equal(ValidationResult.Level.Error, InstituteValidationResult.ValidateInstitute(import.Contract.Institute, institute).GetValidationResult());
        }
    }
}
