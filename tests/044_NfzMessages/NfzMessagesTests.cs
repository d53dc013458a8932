using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using AlneLin.Data;
using NfzMessages;
using NfzMessages.Commons;
using NfzMessages.Contracts;
using NfzMessages.Group;
using NfzMessages.Messages;
using NfzMessages.Patients;
using NfzMessages.Settlements;
using Xunit;

namespace LorveZo.Tests.NfzMessages
{
    public class NfzMessagesTests : IDisposable
    {
        private static readonly XNamespace Mz = NfzMessagesManager.MZ_NAMESPACE;
        private static readonly XNamespace Nfz = NfzMessagesManager.NFZ_NAMESPACE;
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "nfz044-" + Guid.NewGuid().ToString("N"));

        public NfzMessagesTests()
        {
            Directory.CreateDirectory(_dir);
        }

        public void Dispose()
        {
            Directory.Delete(_dir, true);
        }

        // A message as the fund sends it: the header attributes and the provider element.
        private static XElement Message(string type, params object[] content)
        {
            return new XElement(Mz + "komunikat",
                new XAttribute(XNamespace.Xmlns + "nfz", Nfz.NamespaceName),
                new XAttribute("typ", type), new XAttribute("wersja", "5"),
                new XAttribute("id-nad", "03"), new XAttribute("id-inst-nad", "NFZ-03"),
                new XAttribute("czas-gen", "2015-03-02T10:15:00"), new XAttribute("nr-gen", "417"),
                new XElement(Mz + "swiadczeniodawca", new XAttribute("id-swd", "123456789"), new XAttribute("id-inst", "INST-1")),
                content);
        }

        private string SaveGZip(string name, XElement message)
        {
            string path = Path.Combine(_dir, name);
            using (var file = File.Create(path))
            using (var gzip = new GZipStream(file, CompressionMode.Compress))
                message.Save(gzip);
            return path;
        }

        private string SaveZip(string name, XElement message)
        {
            string path = Path.Combine(_dir, name);
            using (var archive = ZipFile.Open(path, ZipArchiveMode.Create))
            using (var stream = archive.CreateEntry("komunikat.xml").Open())
                message.Save(stream);
            return path;
        }

        [Fact]
        public void ReceiptConfirmation_IsReadWithItsHeaderAndError()
        {
            XElement confirmation = Message("P_ODB",
                new XElement(Mz + "potw-komun", new XAttribute("typ", "SWIAD"), new XAttribute("wersja", "7"),
                    new XAttribute("id-nad", "123456789"), new XAttribute("id-inst-nad", "INST-1"),
                    new XAttribute("nr-gen", "52"), new XAttribute("czas-gen", "2015-03-01T08:00:00"),
                    new XElement(Mz + "problem-kom", new XAttribute("kod", "K-12"), new XAttribute("opis", "Brak pozycji"), new XAttribute("waga", "O"))));

            NfzMessageReadResult read = NfzMessagesManager.ReadFile(SaveGZip("potw.pzr", confirmation), 1);
            NfzConfirmReceive receipt = NfzMessagesManager.GetConfirmReceiveData(read.XmlData);

            Assert.Equal("P_ODB", read.Header.Type);
            Assert.Equal("5", read.Header.Version);
            Assert.Equal(417, read.Header.MessageId);
            Assert.Equal(new DateTime(2015, 3, 2, 10, 15, 0), read.Header.Date);
            Assert.Equal("123456789", read.Header.Institute.InstituteId);
            Assert.Equal("INST-1", read.Header.Institute.InstalationId);
            Assert.Equal("SWIAD", receipt.Type);
            Assert.Equal(52, receipt.MessageId);
            Assert.Equal("K-12", receipt.Error.Code);
            Assert.Equal("Brak pozycji", receipt.Error.Description);
            Assert.Equal(NfzMessageError.ProblemTypes.Warning, receipt.Error.ProblemType);
        }

        [Fact]
        public void Messages_AreReadAsTheirExtensionSays()
        {
            XElement message = Message("P_ODB", new XElement(Mz + "potw-komun", new XAttribute("typ", "DEKL"), new XAttribute("wersja", "1"),
                new XAttribute("id-nad", "1"), new XAttribute("id-inst-nad", "1"), new XAttribute("nr-gen", "9"), new XAttribute("czas-gen", "2015-03-01T08:00:00")));

            Assert.Equal(NfzMessagesManager.ReadMethod.Zip, NfzMessagesManager.GetCompressMethod("komunikat.SWZ"));
            Assert.Equal(NfzMessagesManager.ReadMethod.NotCompressed, NfzMessagesManager.GetCompressMethod("komunikat.xml"));
            Assert.Equal(417, NfzMessagesManager.ReadFile(SaveZip("potw.zip", message), 1).Header.MessageId);
            Assert.Null(NfzMessagesManager.GetConfirmReceiveData(Message("P_ODB")));
        }

        private static VisitSettlement Settlement()
        {
            var contract = new NfzContractInDB
            {
                Code = "03-15-000111",
                Institute = new NfzInstitute { Code = "123456789" },
                Annexes = new List<NfzAnnex>(),
                ContractData = new NfzContractData { InputId = 7 }
            };
            var entitlement = new NfzPatientEntitlement
            {
                ID = 3, CountryCode = "PL", EntitlementCode = "U", PayerType = NfzPatientEntitlement.EntitlementPayerType.NfzMinistry,
                PayerCode = "03", Documents = new List<NfzPatientEntitlementDocument>()
            };
            var patient = new NfzPatient
            {
                Pesel = "44051401359",
                SsnsList = new Dictionary<string, NfzPatient.PatientIDNumber> { { "P", new NfzPatient.PatientIDNumber { Code = "P", Value = "44051401359" } } },
                Entitlements = new List<NfzPatientEntitlement> { entitlement }
            };
            var position = new NfzSettlementPosition
            {
                Id = 81, Version = 1, SendToNFZ = true, PatientEntitlement = entitlement,
                NfzProductUnit = new NfzProductUnit { Code = "5.01.00.0000089" },
                SettlementsSet = new NfzSettlementsSet { Code = "02.1010.001.02" },
                ContractCode = contract.Code, Year = 2015, Month = 3,
                Price = 1.00m, Weight = 9m, Quantity = 1, QuantityReal = 1, Value = 9m
            };
            var settlement = new VisitSettlement
            {
                SelectedContract = contract, InstituteId = "123456789", CellId = 5,
                Cells = new List<NfzCell> { new NfzCell { CellId = 5, InputId = 7, Code = 12, ResCode7 = "001" } },
                Patient = patient,
                Staff = new NfzStaffBase { StaffProfGroup = "11", Worknumber = "5425740" },
                StartDate = new DateTime(2015, 3, 2, 9, 0, 0), EndDate = new DateTime(2015, 3, 2, 9, 20, 0),
                SettlementRegisterDate = new DateTime(2015, 3, 2, 9, 30, 0), SettlementLastModifyDate = new DateTime(2015, 3, 2, 9, 40, 0),
                Icd9List = new AddRemoveList<NfzIcd9>(new List<NfzIcd9> { new NfzIcd9 { ID = 1, Code = "89.00", Quantity = 1 } }),
                Positions = new AddRemoveList<NfzSettlementPosition>(new List<NfzSettlementPosition> { position })
            };
            return settlement;
        }

        [Fact]
        public void SettlementMessage_WrittenAndReadBack_IsEqual()
        {
            XElement set = new NfzSettlementsDataToXmlManager().ConvertSettlementToXml(Settlement());
            string path = SaveZip("swiad.swz", Message("SWIAD", set));

            XElement readSet = NfzMessagesManager.ReadFile(path, 1).XmlData.Element(Mz + "zestaw-swiadczen");
            var comparator = new XmlComparator();

            Assert.True(comparator.Compare(set, readSet));
            Assert.Empty(comparator.Differences);
            XElement position = readSet.Descendants(Nfz + "dane-poz-rozl").Single();
            Assert.Equal("02.1010.001.02", (string)position.Attribute("prod-kontr"));
            Assert.Equal("89.00", (string)readSet.Descendants(Mz + "procedura").Single().Attribute("kod"));
            Assert.Equal("44051401359", (string)readSet.Descendants(Mz + "ident-pacj").Single().Attribute("id-osoby"));
        }

        [Fact]
        public void SettlementMessage_OfAnOpenVisitOfAPatientWithoutPesel_IsWritten()
        {
            VisitSettlement settlement = Settlement();
            settlement.EndDate = null;
            settlement.Cells[0].ResCode7 = "";
            settlement.Patient.Pesel = "";
            settlement.Patient.SsnsList = new Dictionary<string, NfzPatient.PatientIDNumber> { { "T", new NfzPatient.PatientIDNumber { Code = "T", Value = "AB123456" } } };
            settlement.Patient.Address = settlement.Patient.AddressPl = new NfzAddress { CountryCode = "PL", ZipCode = "00-950", City = "Warszawa", HouseNumber = "1" };

            XElement set = new NfzSettlementsDataToXmlManager().ConvertSettlementToXml(settlement);

            Assert.Equal("2015-03-02", (string)set.Descendants(Nfz + "dane-poz-rozl").Single().Attribute("data-do"));
            Assert.Equal("000", (string)set.Descendants(Mz + "kom-org").Single().Attribute("id-kom-org"));
            Assert.Equal("Warszawa", (string)set.Descendants(Mz + "adres").Single().Attribute("miejscowosc"));
        }

        [Fact]
        public void DecimalFromXml_IsReadWithADot_UnderACommaCulture()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pl-PL");
            try
            {
                Assert.Equal(1.5m, XmlMessagesUtils.GetNullableDecimalFromXml("1.5"));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void CorrectingFactor_TakesTheEntryOfTheVisitsDay()
        {
            var factor = new NfzCorrectingFactor
            {
                Name = "W3_MP",
                Values = new List<NfzCorrectingFactor.ValueWithDates>
                {
                    new NfzCorrectingFactor.ValueWithDates { Value = 1.5m, DateTo = new DateTime(2019, 9, 30) },
                    new NfzCorrectingFactor.ValueWithDates { Value = 1.6m, DateFrom = new DateTime(2019, 10, 1) }
                },
                SettlementDate = new DateTime(2019, 10, 1)
            };

            Assert.Equal(1.6m.ToString() + " - W3_MP", factor.CodeName);
            factor.SettlementDate = new DateTime(2019, 9, 30, 14, 0, 0);
            Assert.Equal(1.5m, factor.Value);
        }

        [Fact]
        public void StatQuantity_OfACodeThatExcludesServices_LeavesOutVisitsOfExportedSets()
        {
            var stats = new List<NfzGroupStatVisitItem> { new NfzGroupStatVisitItem { SetExport = true }, new NfzGroupStatVisitItem(), new NfzGroupStatVisitItem() };

            Assert.Equal(2, new NfzVisitStatItem { StatCode = new NfzVisitCodeStat { ExcludeSwiad = true }, Stats = stats }.Quantity);
            Assert.Equal(3, new NfzVisitStatItem { StatCode = new NfzVisitCodeStat(), Stats = stats }.Quantity);
        }

        [Fact]
        public void PlanPreview_InTotal_WithoutAContract_ShowsThePlannedPositions()
        {
            var data = new NfzContractData
            {
                DateFrom = new DateTime(2015, 1, 1),
                Positions = new List<NfzPositionOfPlan>
                {
                    new NfzPositionOfPlan { SettlementSet = new NfzSettlementsSet { Code = "02.1010.001.02" } },
                    new NfzPositionOfPlan
                    {
                        SettlementSet = new NfzSettlementsSet { Code = "02.1010.001.02" },
                        MonthlyPlans = new List<NfzMonthPlan>
                        {
                            new NfzMonthPlan { Month = 1, ContractPrice = 1.00m, ContractNumber = 0m, MonthlyPlans = new List<NfzPlanMonthCellCurrent> { new NfzPlanMonthCellCurrent { NfzCellIdx = 1 } } }
                        }
                    }
                }
            };

            NfzPositionOfPlanPreview row = data.GetPreview(true, null).Single();
            Assert.Equal("1", row.MonthString);
            Assert.Null(row.PointPrice);
        }

        [Fact]
        public void ContractPosition_WithoutAPackageInTheMonth_GivesNoDoctorProducts()
        {
            var data = new NfzContractData { Positions = new List<NfzPositionOfPlan> { new NfzPositionOfPlan { MonthlyPlans = new List<NfzMonthPlan> { new NfzMonthPlan { Month = 3 } } } } };

            Assert.False(data.HasPOZDoctorInMonth(3));
        }

        [Fact]
        public void XmlComparator_NamesTheChange_AndLeavesOutWhatItIsToIgnore()
        {
            XElement sent = new NfzSettlementsDataToXmlManager().ConvertSettlementToXml(Settlement());
            XElement current = new XElement(sent);
            current.Descendants(Nfz + "dane-poz-rozl").Single().SetAttributeValue("krotnosc", "2");
            current.SetAttributeValue("nr-wersji", "2");
            current.SetAttributeValue("mom-modyf", "2015-03-03T10:00:00");

            var comparator = new XmlComparator();
            comparator.IgnoredAttributes.Add("nr-wersji");
            comparator.IgnoredAttributes.Add("mom-modyf");
            Assert.False(comparator.Compare(current, sent));
            Assert.Contains("@krotnosc", comparator.Differences.Single());

            comparator.IgnoredElements.Add("pozycja-rozl");
            Assert.True(comparator.Compare(current, sent));

            XElement price = sent.Descendants(Nfz + "dane-poz-rozl").Single();
            XElement samePrice = new XElement(price);
            samePrice.SetAttributeValue("cena", "1.0");
            Assert.False(comparator.Compare(samePrice, price));
            comparator.IgnoreDecimalFormat = true;
            Assert.True(comparator.Compare(samePrice, price));
        }

        [Fact]
        public void Validation_RefusesAWrongPesel()
        {
            var patient = new NfzPatient
            {
                Pesel = "44051401358", BirthDate = new DateTime(1944, 5, 14),
                Address = new NfzAddress { CountryCode = "PL", ZipCode = "00-950", City = "Warszawa", HouseNumber = "1", Teryt = "1465011" },
                SsnsList = new Dictionary<string, NfzPatient.PatientIDNumber> { { "P", new NfzPatient.PatientIDNumber { Code = "P", Value = "44051401358" } } },
                Entitlements = new List<NfzPatientEntitlement> { new NfzPatientEntitlement { EntitlementCode = "U", PayerCode = "07", ValidFrom = new DateTime(2015, 1, 1) } }
            };
            var staff = new NfzStaffBase { ProfGroupValidationMethod = "P", Pesel = "44051401358" };

            Assert.Equal("Niepoprawny numer PESEL pacjenta", NfzValidators.ValidatePatient(patient, new DateTime(2015, 3, 2)).Single().Message);
            Assert.Equal("Niepoprawny numer pesel personelu realizującego", NfzValidators.ValidateStaff(staff).Single().Message);

            patient.Pesel = staff.Pesel = "44051401359";
            Assert.Empty(NfzValidators.ValidatePatient(patient, new DateTime(2015, 3, 2)));
            Assert.Empty(NfzValidators.ValidateStaff(staff));
        }

        [Fact]
        public void Validation_OfAForeignResident_ChecksTheAddressInPoland()
        {
            var patient = new NfzPatient
            {
                Pesel = "44051401359", BirthDate = new DateTime(1944, 5, 14),
                Address = new NfzAddress { CountryCode = "DE", City = "Berlin", HouseNumber = "1" },
                AddressPl = new NfzAddress { CountryCode = "PL", ZipCode = "00-950", HouseNumber = "2", Teryt = "1465011" },
                SsnsList = new Dictionary<string, NfzPatient.PatientIDNumber> { { "P", new NfzPatient.PatientIDNumber { Code = "P", Value = "44051401359" } } },
                Entitlements = new List<NfzPatientEntitlement> { new NfzPatientEntitlement { EntitlementCode = "U", PayerCode = "07", ValidFrom = new DateTime(2015, 1, 1) } }
            };

            Assert.Equal("Niepoprawna miejscowość adresu w Polsce", NfzValidators.ValidatePatient(patient, new DateTime(2015, 3, 2)).Single().Message);
        }

        [Fact]
        public void StaffValidation_TakesAValidWorkNumberOrPeselOfItsProfession()
        {
            var doctor = new NfzStaffBase { ProfGroupValidationMethod = "WNDP", Worknumber = "5425740", Pesel = "" };
            var nurse = new NfzStaffBase { ProfGroupValidationMethod = "WNNP", Worknumber = "5425740", Pesel = " " };
            var midwife = new NfzStaffBase { ProfGroupValidationMethod = "WNMP", Worknumber = "0312345A", Pesel = "" };
            var unknown = new NfzStaffBase { ProfGroupValidationMethod = null, Pesel = "44051401359" };

            Assert.Empty(NfzValidators.ValidateStaff(doctor));
            Assert.Single(NfzValidators.ValidateStaff(nurse));
            Assert.Empty(NfzValidators.ValidateStaff(midwife));
            Assert.Equal("Brak wybranej grupy zawodowej personelu realizującego", NfzValidators.ValidateStaff(unknown).Single().Message);

            doctor.Worknumber = "5425741";
            Assert.Single(NfzValidators.ValidateStaff(doctor));
            nurse.Pesel = "44051401359";
            Assert.Empty(NfzValidators.ValidateStaff(nurse));
        }
    }
}
