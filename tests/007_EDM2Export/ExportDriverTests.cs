using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using EDM2Export.Common;
using EDM2Export.Interfaces;
using EDM2Export.Interfaces.Files;
using EDM2Export.Interfaces.Guardian;
using EDM2Export.Interfaces.Orders;
using EDM2Export.Interfaces.Patient;
using EDM2Export.Interfaces.Structure;
using EDM2Export.Interfaces.Users;
using EDM2Export.Interfaces.Workhours;
using EHR.Import.Api.Commons;
using EHR.Import.Api.File;
using EHR.Import.Api.Patients;
using EHR.Import.Api.Patients.EntitlingDocuments;
using EHR.Import.Api.Structure.Practices;
using EHR.Import.Api.Users;
using Xunit;

namespace LorveZo.Tests.EhrImport.Export
{
    public class ExportDriverTests
    {
        private class NoIcd10Names : IRepairerEHRDataProvider
        {
            public string GetIcd10Name(string icd10Code) => null;
        }

        /// <summary>A practice with one physician, a patient with a wrong e-mail and a patient that could not be read.</summary>
        private class SmallPractice : IExport
        {
            public readonly Practice Practice = new Practice
            {
                Name = "Gabinet", RegisterNumber = "123", MedicalChamberCode = "14", OrganizationalAndLegalFrameCode = "099",
                Regon = "123456785", Nip = "5260250274", PhoneNumber = "221234567", Partners = new Partner[0],
                Address = new Address { Data = new Either<PolishAddress, ForeignAddress> { Second = new ForeignAddress { CountryCode = "DE", CountryName = "Niemcy", City = "Berlin", HouseNo = "1" } } }
            };
            private readonly User _user = new User
            {
                Login = "anowak", Name = new Name { GivenName = "Anna", FamilyName = "Nowak" },
                ManagerHcpAssociations = new HcpId[0], MedicalFilerAssociations = new HcpId[0], ReceptionistHcpAssociations = new HcpId[0]
            };

            public bool ValidateUser() => true;
            public UserId GetCurrentUser() => _user.UserId;
            public int CountAllPatients() => 2;
            public IEnumerable<ExportSubject> GetSubjects() => new ExportSubject[0];
            public IEnumerable<ExportPractice> GetPractices() => new[] { new ExportPractice(new ExportHcpId(Practice.HcpId, 1, new ExportOmegaId[0]), Practice) };
            public IEnumerable<ExportBranoMex> GetBranoMexs() => new ExportBranoMex[0];
            public IEnumerable<ExportUser> GetUsers(IEnumerable<ExportHcpId> hcpIds) => new[] { new ExportUser(_user, new FullSpeciality[0], 1, new InternalOmegaId[0]) };
            public DisplayPatient[] GetPatients(ExportHcpId structureId) => new[] { new DisplayPatient("P1 Jan Kowalski", 1), new DisplayPatient("P2 ?", 2) };

            public ExportPatient GetPatient(DisplayPatient patientId)
            {
                if (patientId.Id == 2)
                    return new ExportPatient(new InvalidOperationException("nieczytelny"), patientId.Name);
                var documents = new AllEntitlingDocuments();
                foreach (var property in typeof(AllEntitlingDocuments).GetProperties())
                    property.SetValue(documents, Array.CreateInstance(property.PropertyType.GetElementType(), 0));
                var patient = new Patient
                {
                    FileId = "P1",
                    IdentificationData = new Either<Name, UnidentifiedPatientData> { First = new Name { GivenName = "Jan", FamilyName = "Kowalski" } },
                    Hcp = Practice.HcpId,
                    EntitlingDocuments = documents,
                    Diagnoses = new EHR.Import.Api.Patients.Diagnosis[0],
                    ChronicallyTakenRegularDrugs = new ChronicallyTakenRegularDrug[0],
                    Email = "jan.kowalski"
                };
                return new ExportPatient(patient, 1, new List<ExportFile>(), null);
            }

            public IEnumerable<ExportGuardian> GetGuardians(IEnumerable<ExportPatient> allValidPatients) => new ExportGuardian[0];
            public IEnumerable<ExportVisit> GetVisits(ExportPatient p, ExportHcpId identifiers, ExportUser[] validUsers, bool skipAttachements) => new ExportVisit[0];
            public IEnumerable<ExportWorkhours> GetWorkhours(IEnumerable<ExportPatient> patients, ExportHcpId identifiers, ExportPhysician[] validUsers) => new ExportWorkhours[0];
            public IEnumerable<ExportOffHours> GetOffHours(IEnumerable<ExportPatient> patients, ExportHcpId identifiers, ExportPhysician[] validUsers) => new ExportOffHours[0];
            public IEnumerable<ExportContentFile> GetFiles(IEnumerable<ExportReferenceFile> files) => new ExportContentFile[0];
        }

        [Fact]
        public void ExportAllValid_RepairsWhatItCan_ReportsTheRest_AndWritesTheValidDataThrough009()
        {
            var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            try
            {
                var errors = new List<InternalValidationError>();
                var progress = new List<MappingProgress>();
                var provider = new AllImportDataProvider(new SmallPractice(), new NoIcd10Names());

                provider.ExportAllValid(true, new MPProgress<MappingProgress>(progress.Add), new MPProgress<InternalValidationError>(errors.Add), folder, new MPCancellationToken());

                Assert.Contains(errors, e => e.HowWasFixed == HowWasFixed.MovedToPatientNotes && e.Level == InternalValidationError.ErrorLevel.Warning);
                Assert.Single(errors, e => e.Level == InternalValidationError.ErrorLevel.Critical && e.ExceptionText == "nieczytelny");
                Assert.Equal(2, progress.Count(p => p.Type == MappingProgress.CurrentType.SingleExport));
                var reader = new ImportDataDirectoryReader(new string[0], folder);
                var patient = reader.GetPatients().Single().Data;
                Assert.Equal("P1", patient.FileId);
                Assert.Null(patient.Email);
                Assert.Contains(patient.Notes, n => n.Content.Contains("jan.kowalski"));
                Assert.Equal("Gabinet", reader.GetPractices().Single().Data.Name);
                Assert.Equal("anowak", reader.GetUsers().Single().Data.Login);
            }
            finally
            {
                if (Directory.Exists(folder))
                    Directory.Delete(folder, true);
            }
        }
    }
}

namespace LorveZo.Tests.EhrImport.Export
{
    public class DictionaryTests
    {
        [Fact]
        public void Icd10Dictionary_BuildsCodesFromDotModifiersAndChildren_AndUnknownCodesAreNotFound()
        {
            var icd10 = new EDM2Export.Dictionaries.Icd10.Icd10Service();
            Assert.Equal("Cukrzyca insulinoniezależna (bez powikłań)", icd10.Find("E11.9").Name);
            Assert.NotNull(icd10.Find("J06.9"));
            Assert.Null(icd10.Find("X99"));
        }
    }
}
