using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml.Serialization;
using AlneLin.Data;
using AlneLin.String;
using GabinetDAO;
using gabinet.data.importexport.empendiumFormat;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.DataManagers.History;
using GabinetDAO.DataManagers.ImportExport;
using GabinetDAO.DataManagers.ImportExport.Extensions;
using GabinetDAO.DataManagers.Migrations;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.DataManagers.PrescriptionsManagers;
using GabinetDAO.DataManagers.UnitDataManagers;
using GabinetDAO.DataManagers.VisitsDataManager;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Calculators;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.UIObjects.Prescriptions;
using GabinetDAO.UIObjects.UnitData;
using GabinetDAO.UIObjects.Visits;
using MedsModule.MedsManagers;
using NfzMessages.Settlements;
using Xunit;

namespace LorveZo.Tests.GabinetDAO
{
    public class GabinetDAOTests
    {
        [Fact]
        public void Patient_Age_ComesFromThePeselWhenNoBirthDateIsGiven()
        {
            // 44051401359: born 14 May 1944 (months 01-12 are the 1900s).
            var patient = new PatientToEdit { Pesel = "44051401359" };
            var born = new DateTime(1944, 5, 14);
            int expected = DateTime.Today.Year - born.Year - (DateTime.Today < born.AddYears(DateTime.Today.Year - born.Year) ? 1 : 0);
            Assert.Equal(expected, patient.Age);

            // A birth date given wins over the PESEL; an invalid PESEL alone gives 0.
            patient.BirthDate = DateTime.Today.AddYears(-3);
            Assert.Equal(3, patient.Age);
            Assert.Equal(0, new PatientToEdit { Pesel = "44051401358" }.Age);
        }

        [Fact]
        public void PrescriptionSeries_NextNameFollowsTheHighestNumber()
        {
            var series = new List<PrescriptionSerie>
            {
                new PrescriptionSerie { Name = "Seria 2" },
                new PrescriptionSerie { Name = "Seria 7" },
                new PrescriptionSerie { Name = "Dodatkowa" }
            };
            Assert.Equal("Seria 8", PrescriptionNumberSeriesManager.GetNextSerieName(series));
            Assert.Equal("Seria 1", PrescriptionNumberSeriesManager.GetNextSerieName(new List<PrescriptionSerie>()));
            // The lowest number handed out after existing series is 2.
            Assert.Equal("Seria 2", PrescriptionNumberSeriesManager.GetNextSerieName(new List<PrescriptionSerie> { new PrescriptionSerie { Name = "Seria X" } }));
        }

        [Fact]
        public void Patient_ExportedToTheExchangeFormat_KeepsItsDataInTheFile()
        {
            // Reading a patient back (PacjentType.ToPatientToEdit) goes through GabinetCurrent, whose
            // WPF logo field Mono cannot load; the export side and the file format are checked here.
            var patient = new PatientToEdit
            {
                Name = "Anna",
                Surname = "Nowak",
                Pesel = "44051401359",
                BirthDate = new DateTime(1944, 5, 14),
                FileID = "K/17",
                Phone = "221234567",
                IsActive = true,
                Street = "Polna",
                HouseNumber = "5",
                FlatNumber = "2",
                TransCode = "00-950",
                City = "Warszawa",
                OneAddress = true,
                WorkPlaces = new AddRemoveList<PatientWorkPlace>(new List<PatientWorkPlace>()),
                // A document type is chosen, but the patient has no identifier entry of that type.
                SsnType = new SsnType { SsnTypeID = 1, Code = "D", Name = "Dowód osobisty" },
                Idientifiers = new List<PatientIdentifier>()
            };

            var data = new DaneType { dane_pacjentow = new[] { patient.ToPacjentType(new List<VisitEdit>(), false, false) } };
            var serializer = new XmlSerializer(typeof(DaneType));
            var xml = new MemoryStream();
            serializer.Serialize(xml, data);
            xml.Position = 0;
            var loaded = ((DaneType)serializer.Deserialize(xml)).dane_pacjentow.Single();

            Assert.Equal(new[] { "Anna", "Nowak", "44051401359", "K/17", "221234567" },
                         new[] { loaded.imie, loaded.nazwisko, loaded.pesel, loaded.nr_kartoteki, loaded.telefon });
            Assert.True(loaded.data_urodzeniaSpecified);
            Assert.Equal(patient.BirthDate, loaded.data_urodzenia);
            Assert.Equal(new[] { "Polna", "5", "2", "00-950", "Warszawa" },
                         new[] { loaded.adres.ulica, loaded.adres.nr_domu, loaded.adres.nr_lokalu, loaded.adres.kod_pocztowy, loaded.adres.miejscowosc });
            Assert.Equal("D", loaded.dane_ewidencyjne.dokument.kod);
            Assert.Null(loaded.dane_ewidencyjne.dokument.wartosc);
        }

        [Fact]
        public void VisitHistory_DiffOfTwoVersionsNamesTheChangedFieldAndRebuildsTheNewOne()
        {
            var first = new WizytaType { zalecenia = "Odpoczynek", wywiad = "Ból głowy", typ = "W", komorka = "Poradnia" };
            var second = new WizytaType { zalecenia = "Paracetamol 3x dziennie", wywiad = "Ból głowy", typ = "W", komorka = "Poradnia" };
            string v1 = System.Text.Encoding.UTF8.GetString(ImpExpEmpendiumManager.SerializeWizyta(first));
            string v2 = System.Text.Encoding.UTF8.GetString(ImpExpEmpendiumManager.SerializeWizyta(second));

            Assert.Equal("EQUAL", HistoryManager<VisitEdit>.DoCompare(v1, v1));

            string diff = HistoryManager<VisitEdit>.DoCompare(v1, v2);
            Assert.Contains("zalecenia", diff);
            Assert.DoesNotContain("wywiad", diff);

            var rebuilt = ImpExpEmpendiumManager.readWizyta(System.Text.Encoding.UTF8.GetBytes(HistoryManager<VisitEdit>.PatchUp(v1, diff)));
            Assert.Equal(second.zalecenia, rebuilt.zalecenia);
            Assert.Equal(second.wywiad, rebuilt.wywiad);
            // A visit without voice-note or attached-file sections gives empty lists.
            Assert.Empty(rebuilt.getVoiceMessages(false));
            Assert.Empty(rebuilt.getFilesList(false));

            // A document that is not XML gives no diff at all.
            Assert.Null(HistoryManager<VisitEdit>.DoCompare(v1, "<wizyta>"));
        }

        [Fact]
        public void VisitDocumentationBmi_ComesFromTheVisitsHeightAndWeightTexts()
        {
            // 180 cm and 81 kg: 81 / 1.8² = 25; a decimal comma is read as well as a point.
            Assert.Equal(25.0.ToString(), PhysicalExamHistory.CalculateBMI("180", "81"));
            Assert.Equal(PhysicalExamHistory.CalculateBMI("170", "72.5"), PhysicalExamHistory.CalculateBMI(" 170 ", "72,5"));
            // A missing or unreadable value, or a zero height, leaves the BMI out.
            Assert.Equal(string.Empty, PhysicalExamHistory.CalculateBMI("", "81"));
            Assert.Equal(string.Empty, PhysicalExamHistory.CalculateBMI("180", "abc"));
            Assert.Equal(string.Empty, PhysicalExamHistory.CalculateBMI("0", "81"));
        }

        [Fact]
        public void VisitSettlementStatusText_AddsTheNoteOfAPreviousVersionWithErrors()
        {
            var visit = new PatientVisitPreview { LastSettlementStatus = VisitSettlement.SettlementStatusses.ReadyToSend };
            Assert.Equal("Świadczenie oczekuje na wysłanie", visit.LastVisitSetStatusText);

            visit.PreviousVisitSetId = 12;
            visit.PreviousSettlementStatus = VisitSettlement.SettlementStatusses.ReadyForEditLastPositionsError;
            Assert.Equal("Świadczenie oczekuje na wysłanie, poprzednia wersja zawiera błędy w pozycjach rozliczeniowych", visit.LastVisitSetStatusText);

            // A first version of a new position is told apart from a later one.
            visit = new PatientVisitPreview { LastSettlementStatus = VisitSettlement.SettlementStatusses.Created, LastVisitSetVersion = 1 };
            Assert.Equal("Nowa pozycja", visit.LastVisitSetStatusText);
        }

        [Fact]
        public void SavedPrintsAndSchedules_ReportAnEditOfOneFieldAsChanged()
        {
            // A stored print edited in one field only must count as changed, or the edit is not saved.
            var xray = new PrintXRay { PrintID = 5, InspectionOriginal = "Bez zmian" };
            Assert.False(xray.IsChanged());
            xray.Inspection = "Zacienienie w płucu prawym";
            Assert.True(xray.IsChanged());

            var n9 = new PrintN9N14 { N9N14Id = 5, IcdOriginal = "J45", OtherDiseaseOriginal = "" };
            Assert.False(n9.IsChanged());
            n9.Icd = "J44";
            Assert.True(n9.IsChanged());
            n9 = new PrintN9N14 { N9N14Id = 5, IcdOriginal = "J45", OtherDiseaseOriginal = "" };
            n9.OtherDisease = "Nadciśnienie";
            Assert.True(n9.IsChanged());

            var sanat = new PrintSanat { SanatId = 5, TutorFirstNameOriginal = "Jan" };
            Assert.False(sanat.IsChanged());
            sanat.TutorFirstName = "Adam";
            Assert.True(sanat.IsChanged());
            sanat = new PrintSanat { SanatId = 5, SelfMoveOriginal = false };
            sanat.SelfMove = true;
            Assert.True(sanat.IsChanged());

            // An edit of the nurse referral's orders is reported to its bindings and as a change.
            var referral = new PrintNurseReferral();
            var notified = new List<string>();
            referral.PropertyChanged += (s, e) => notified.Add(e.PropertyName);
            referral.Procedurs = "Zmiana opatrunku";
            Assert.Equal(new[] { "Procedurs" }, notified);
            Assert.True(referral.IsChanged());

            // A schedule range loaded as offline and then published online is saved.
            var schedule = new ScheduleToDisplay { IsOnlineSchedule = false };
            Assert.False(schedule.IsTimeChanged);
            schedule.IsOnlineSchedule = true;
            Assert.True(schedule.IsTimeChanged);

            // A files list not loaded yet has no changes.
            Assert.False(new PatientHospitalisation().IsFileChanged);
            Assert.False(new PatientConsultation().IsFileChanged);
        }

        [Fact]
        public void UnitHeaderAndOtherStructureSearch_WorkWithoutTheOptionalNames()
        {
            // A unit without a cell name still gets its name in the header.
            var unit = new UnitDataToPrint { InstituteNameFull = "Przychodnia Zdrowie", UnitNameFull = "Poradnia Ogólna" };
            Assert.Contains("Poradnia Ogólna\n", unit.UnitHeaderToPrint);

            // A staff member without a PESEL or without a work number is found by the number it
            // has, and the row just fails to match other text.
            var ins = new OtherInstitute { NameShort = "Szpital", Regon = "123456785", ResCodePart1 = "000000012345" };
            var noPesel = new OtherStructureSearchResult(ins, null, new OtherStaff { Name = "Anna", Surname = "Nowak", WorkNumber = "7654321" });
            var noNumber = new OtherStructureSearchResult(ins, null, new OtherStaff { Name = "Jan", Surname = "Kowalski", Pesel = "44051401359" });
            Assert.True(noPesel.MatchesData(null, "7654321"));
            Assert.True(noNumber.MatchesData(null, "44051401359"));
            Assert.False(noPesel.MatchesData(null, "kowalski"));
            Assert.False(noNumber.MatchesData(null, "nowak"));
        }

        [Fact]
        public void RefundItemIndex_PointsAtTheHighestRefundMatchingThePatientsDisease()
        {
            var patient = new PatientToEdit
            {
                PatientEntitlements = new AddRemoveList<PatientEntitlement>(new List<PatientEntitlement> { new PatientEntitlement() }),
                PatientDiseasesList = new AddRemoveList<PatientDisease>(new List<PatientDisease>
                {
                    new PatientDisease { DiseaseObject = new Disease { DiseaseID = 7 } }
                })
            };
            // The patient's disease matches all three entries; the free one (index 2) refunds most.
            var refunds = new List<AbstractMedsManager.RefundItem>
            {
                new AbstractMedsManager.RefundItem(AbstractMedsManager.RefundItem.RefundType.Fifty, "50%") { DiseaseId = 7 },
                new AbstractMedsManager.RefundItem(AbstractMedsManager.RefundItem.RefundType.Fifty, "50%") { DiseaseId = 7 },
                new AbstractMedsManager.RefundItem(AbstractMedsManager.RefundItem.RefundType.Free, "B") { DiseaseId = 7 }
            };
            Assert.Equal(2, VisitInitializeManager.GetRefundItemIndex(refunds, patient, false));
        }

        [Fact]
        public void CalculatorResult_OfAnAndGroupNeedsItsUntypedValueToo()
        {
            var group = new Values { Kind = "and", Formula = "wynik" };
            group.ResultValues.Add(new Value { ResultValue = "2" });
            var calculator = new Calculator();
            calculator.Results.ResultsList.Add(new Result { Title = "Dwa", Values = new List<Values> { group } });
            var answers = new CalculatorResultsCollection();
            answers.CalculatorResults.Add(1, new CalculatorStepResult { Values = { { "wynik", "3" } } });
            Assert.Equal("", CalculatorsManager.GetReverseResult(calculator, answers).Single());
            answers.CalculatorResults[1].Values["wynik"] = "2,0";
            Assert.Equal("Dwa", CalculatorsManager.GetReverseResult(calculator, answers).Single());
        }

        [Fact]
        public void CalculatorSummaries_NameTheMissingLipidPanelAndTheCopdSeverity()
        {
            foreach (bool first in new[] { true, false })
            {
                string summary = new DiabData { IsFirst = first, S6Smoking = "nie", S9Gliko = true, S10Lipido = false }.GetAsString();
                Assert.Contains("nie oznaczono lipidogramu", summary);
                Assert.DoesNotContain("nie oznacza samodzielnie glikemii", summary);
            }

            string copd = new PochpData { S8Level = "umiarkowany" }.GetAsString();
            Assert.Contains("Stopień ciężkości POChP: umiarkowany", copd);
            Assert.DoesNotContain("astmy", copd);
        }

        [Fact]
        public void Icd9Search_FindsAChildByTextInCapitals()
        {
            var leaf = new Icd9 { Code = "89.52", Name = "Elektrokardiogram", Children = new List<Icd9>() };
            var root = new Icd9 { Code = "89", Name = "Badania", Children = new List<Icd9> { leaf } };
            Assert.Same(leaf, ICD9Manager.GetChilds(root, "ELEKTRO").Single());
        }

        [Fact]
        public void Icd9Tree_EditedByACaller_StaysWholeForTheNext()
        {
            var cache = typeof(ICD9Manager).GetField("_tree", BindingFlags.NonPublic | BindingFlags.Static);
            var tree = new TreeNode();
            tree.Nodes.Add("89 - Badania");
            cache.SetValue(null, tree);
            try
            {
                ICD9Manager.GetTree().Nodes.Clear();
                Assert.Single(ICD9Manager.GetTree().Nodes);
            }
            finally
            {
                cache.SetValue(null, null);
            }
        }

        [Fact]
        public void ArchivedPatientReaders_KeepAnEntitlementsNameAndAnOwnIngredientsAmount()
        {
            // An archived entitlement carries its number and its name, each in its own attribute.
            var archived = new PatientArchive();
            var archive = new XElement("ARCHIVE", new XElement("PATIENT", new XElement("PE",
                new XAttribute("number", ContextManager.EncryptString("80-1234")),
                new XAttribute("name", ContextManager.EncryptString("Karta EKUZ")))));
            typeof(PatientsArchiveManager).GetMethod("ReadDataFromXml", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { archived, archive });
            var entitlement = archived.PatientEntitlements.CurrentList.Single();
            Assert.Equal(new[] { "80-1234", "Karta EKUZ" }, new[] { entitlement.Number, entitlement.Name });

            // A compounded medicine's own ingredient keeps its amount beside its substance.
            var patient = new PatientToEdit { PatientMeds = new AddRemoveList<PatientMed>(new List<PatientMed>()) };
            var med = new XElement("med", new XAttribute("medtype", "2"),
                new XElement("ownelements", new XElement("ownel",
                    new XAttribute("name", "Hydrocortisonum".Base64Encode()), new XAttribute("number", "0,5 g".Base64Encode()))));
            foreach (var name in new[] { "dosage", "dose", "form", "lag", "pack", "name" })
                med.Add(new XAttribute(name, "Maść".Base64Encode()));
            typeof(EksportPatientManager).GetMethod("loadPatientMeds", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new object[] { new XElement("patient", new XElement("meds", med)), patient });
            Assert.Equal(new KeyValuePair<string, string>("Hydrocortisonum", "0,5 g"), patient.PatientMeds.CurrentList.Single().OwnMedElements.Single());
        }

        [Fact]
        public void CustomReferralsSave_ThatFails_IsReportedToTheCaller()
        {
            // No database is reachable here, so the save of a new template stops and says so.
            var referrals = new AddRemoveList<CustomReferral>(new List<CustomReferral>());
            referrals.AddObject(new CustomReferral { Name = "Kardiolog" });
            Assert.False(new CustomReferralRepository().SaveCustomReferrals(referrals));
        }

        [Fact]
        public void TemplatesAndCustomPrintSave_ThatFails_IsReportedToTheCaller()
        {
            // No database is reachable here, so saving a new template or custom print fails.
            var templates = new AddRemoveList<Template>(new List<Template>());
            templates.AddObject(new Template { Name = "Wywiad", TemplateContent = "Bez dolegliwości" });
            Assert.False(TemplatesManager.SaveTemplates(templates));
            Assert.False(CustomPrintsManager.SaveCustomPrintsWithFile(new CustomPrint { Name = "Karta" }));
        }

        [Fact]
        public void PrescriptionItemRecommendation_IsWrittenForAnItemWithoutLag()
        {
            var item = new PrescriptionItem { Name = "Maść", Form = "maść", Dose = "1%", Pack = "30 g", Dosage = "2x dziennie" };
            Assert.Equal("Maść maść,  1%, 30 g dawkowanie: 2x dziennie", item.TextToRecommendation);
        }

        [Fact]
        public void DeclarationImport_RefusesAWellFormedFileThatIsNoDeclarationMessage()
        {
            string path = Path.GetTempFileName();
            System.IO.File.WriteAllText(path, "<faktura/>");
            var timer = new Timer { Interval = 200 };
            timer.Tick += (sender, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList().ForEach(f => f.Close());
            timer.Start();
            try
            {
                Assert.Null(DeclarationImportManager.LoadPatients(path));
            }
            finally
            {
                timer.Dispose();
                System.IO.File.Delete(path);
            }
        }
    }
}
