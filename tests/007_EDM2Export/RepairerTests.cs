using System;
using System.Linq;
using EDM2Export.Common;
using EDM2Export.Interfaces;
using EDM2Export.Interfaces.Orders;
using EDM2Export.Interfaces.Patient;
using EDM2Export.Interfaces.Workhours;
using EDM2Export.Repairers;
using EHR.Import.Api.Commons;
using EHR.Import.Api.Orders;
using EHR.Import.Api.Patients;
using EHR.Import.Api.Patients.EntitlingDocuments;
using EHR.Import.Api.Validation;
using Xunit;

namespace LorveZo.Tests.EhrImport.Export
{
    public class RepairerTests
    {
        private class NoIcd10Names : IRepairerEHRDataProvider
        {
            public string GetIcd10Name(string icd10Code) => null;
        }

        private static Patient SamplePatient()
        {
            var documents = new AllEntitlingDocuments();
            foreach (var property in typeof(AllEntitlingDocuments).GetProperties())
                property.SetValue(documents, Array.CreateInstance(property.PropertyType.GetElementType(), 0));
            return new Patient
            {
                FileId = "P1",
                IdentificationData = new Either<Name, UnidentifiedPatientData> { First = new Name { GivenName = "Anna", FamilyName = "Nowak" } },
                Hcp = new HcpId { Id = new Either<SubjectHcpId, PracticeHcpId, BranoMexHcpId> { Second = new PracticeHcpId { RegisterNumber = "123", MedicalChamberCode = "14" } } },
                EntitlingDocuments = documents,
                Diagnoses = new EHR.Import.Api.Patients.Diagnosis[0],
                ChronicallyTakenRegularDrugs = new ChronicallyTakenRegularDrug[0],
                Identifiers = new Identifiers { Pesel = "44051401358" },
                Email = "anna.nowak"
            };
        }

        [Fact]
        public void PatientRepairer_MovesWrongPeselAndEmailToNotes_AndThePatientThenValidates()
        {
            var patient = SamplePatient();
            patient.AdditionalEntitlementDocuments = new[] { new AdditionalEntitlementDocument { DocumentNumber = "7", IssueDate = new Date { Year = 2015, Month = 1, Day = 2 }, ScanFiles = new[] { new EHR.Import.Api.Commons.File { FileId = new FileId { Id = "F1" }, Name = "skan.pdf" } } } };
            var errors = new PatientRepairer(new NoIcd10Names()).ValidateAndRepair(new ExportPatient(patient, 1, null, null), null, false);

            Assert.Contains(errors, e => e.ValidationError.Kind == ValidationErrorKind.InvalidPesel && e.HowWasFixed == HowWasFixed.MovedToPatientNotes);
            Assert.Contains(errors, e => e.ValidationError.Kind == ValidationErrorKind.InvalidEmail && e.HowWasFixed == HowWasFixed.MovedToPatientNotes);
            Assert.DoesNotContain(errors, e => e.Level == InternalValidationError.ErrorLevel.Critical);
            Assert.Null(patient.Identifiers);
            Assert.Null(patient.Email);
            Assert.Contains(patient.Notes, n => n.Content.Contains("44051401358"));
            Assert.Contains(patient.Notes, n => n.Content.Contains("anna.nowak"));
            Assert.Contains(patient.Attachments, a => a.Name == "skan.pdf");
            Assert.True(Validator.Validate(patient).IsValid);
        }

        [Fact]
        public void PatientRepairer_WithoutEntitlingDocuments_StillFillsTheResidenceAddress()
        {
            var patient = SamplePatient();
            patient.EntitlingDocuments = null;
            var contact = new Address { Data = new Either<PolishAddress, ForeignAddress> { Second = new ForeignAddress { CountryCode = "DE", CountryName = "Niemcy", City = "Berlin", HouseNo = "1" } } };
            patient.AddressData = new AddressData { ContactAddress = contact };
            new PatientRepairer(new NoIcd10Names()).ValidateAndRepair(new ExportPatient(patient, 1, null, null), null, false);

            Assert.Same(contact, patient.AddressData.ResidenceAddress);
        }

        [Fact]
        public void SimulatedRepair_OnlyReportsWhatWouldBeMended()
        {
            var patient = SamplePatient();
            var errors = new PatientRepairer(new NoIcd10Names()).ValidateAndRepair(new ExportPatient(patient, 1, null, null), null, true);

            var pesel = errors.Single(e => e.ValidationError.Kind == ValidationErrorKind.InvalidPesel);
            Assert.True(pesel.RepairWasSimulated);
            Assert.Equal("Identifiers.Pesel", pesel.ValidationError.Path.Display);
            Assert.Equal("44051401358", patient.Identifiers.Pesel);
            Assert.Null(patient.Notes);
        }

        [Fact]
        public void PatientRepairer_ClearingABirthDateAfterTheDeathDate_SaysWhatItDid()
        {
            var patient = SamplePatient();
            patient.Identifiers = null;
            patient.BirthDate = new Date { Year = 2020, Month = 1, Day = 1 };
            patient.DeathData = new DeathData { Date = new Date { Year = 2019, Month = 1, Day = 1 }, Cause = "I21" };
            var errors = new PatientRepairer(new NoIcd10Names()).ValidateAndRepair(new ExportPatient(patient, 1, null, null), null, false);

            Assert.Equal("Usunięcie daty urodzenia", errors.Single(e => e.ValidationError.Path.Display == "HasBirthDateAfterDeathDate").RepairDetails);
            Assert.Null(patient.BirthDate);
        }

        [Fact]
        public void SimulatedRepair_OfTwoMainDiagnoses_LeavesTheVisitsDiagnosesAsTheyAre()
        {
            var visit = new Visit { Diagnoses = new[] { new EHR.Import.Api.Orders.Diagnosis { Icd10Code = "J20", Type = DiagnosisType.Main }, new EHR.Import.Api.Orders.Diagnosis { Icd10Code = "I10", Type = DiagnosisType.Main } } };
            var errors = new VisitsRepairer(new NoIcd10Names()).ValidateAndRepair(new ExportVisit(visit, 1, null), null, true);

            Assert.Contains(errors, e => e.RepairWasSimulated && e.RepairDetails.Contains("Rozpoznanie I10 => Zamiana główne na współistniejące"));
            Assert.All(visit.Diagnoses, d => Assert.Equal(DiagnosisType.Main, d.Type));
        }

        [Fact]
        public void VisitsRepairer_MovesOutOfRangeMeasurementIntoPhysicalExam()
        {
            var visit = new Visit { Measurements = new Measurements { Pulse = 320, Waist = 80 }, PhysicalInterview = "Osłuchowo bez zmian" };
            new VisitsRepairer(new NoIcd10Names()).ValidateAndRepair(new ExportVisit(visit, 1, null), null, false);

            Assert.Null(visit.Measurements.Pulse);
            Assert.Equal(80, visit.Measurements.Waist);
            Assert.Equal("Osłuchowo bez zmian" + Environment.NewLine + "Nie zaimportowano: Tętno 320 /min", visit.PhysicalInterview);
        }

        [Fact]
        public void WorkhoursRepairer_MergesOnlyOverlappingBlocks_AndKeepsTheOthers()
        {
            var omega = new OmegaId { Id = new Either<SubjectCellOmegaId, PracticeKindOmegaId, BranoMexOmegaId> { Second = new PracticeKindOmegaId { PracticeHcpId = new PracticeHcpId { RegisterNumber = "123", MedicalChamberCode = "14" }, MedicalActivityKindCode = "1", MedicalPracticeKindCode = "2" } } };
            var physician = new PhysicianId { Login = "anowak" };
            ValidatedWorkhours Block(int from, int to) => new ValidatedWorkhours(new ExportWorkhours(1, new EHR.Import.Api.Scheduler.Workhours
            {
                Omega = omega, Physician = physician, Date = new Date { Year = 2024, Month = 3, Day = 4 },
                From = TimeSpan.FromHours(from), To = TimeSpan.FromHours(to), Appointments = new EHR.Import.Api.Scheduler.Appointment[0]
            }), new InternalValidationError[0]);

            var repaired = new WorkhoursRepairer().TryRepair(new[] { Block(8, 12), Block(11, 13), Block(6, 7), Block(15, 16) })
                .Select(w => w.Workhours.Element.From.Hours + "-" + w.Workhours.Element.To.Hours);

            Assert.Equal(new[] { "15-16", "6-7", "8-13" }, repaired.OrderBy(b => b));
        }
    }
}
