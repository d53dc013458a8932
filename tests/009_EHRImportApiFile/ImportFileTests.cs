using System;
using System.IO;
using System.Linq;
using EHR.Import.Api.Commons;
using EHR.Import.Api.File;
using EHR.Import.Api.Patients;
using EHR.Import.Api.Users;
using Newtonsoft.Json;
using Xunit;

namespace LorveZo.Tests.EhrImport.File
{
    public class ImportFileTests
    {
        private static Patient SamplePatient(string fileId) => new Patient
        {
            FileId = fileId,
            IdentificationData = new Either<Name, UnidentifiedPatientData> { First = new Name { GivenName = "Anna", FamilyName = "Nowak" } },
            Hcp = new HcpId
            {
                Id = new Either<SubjectHcpId, PracticeHcpId, BranoMexHcpId> { Second = new PracticeHcpId { RegisterNumber = "123", MedicalChamberCode = "14" } }
            },
            Identifiers = new Identifiers { Pesel = "44051401359" },
            BirthDate = new Date { Year = 1944, Month = 5, Day = 14 },
            Sex = Sex.Male,
            Allergies = new[] { "pyłki" },
            CreationMoment = new DateTimeOffset(2020, 3, 1, 10, 0, 0, TimeSpan.Zero)
        };

        [Fact]
        public void ZipImport_ReadsBackEqual_AndSkipsExcludedRecords()
        {
            var zip = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".zip");
            try
            {
                var patients = new[] { SamplePatient("P1"), SamplePatient("P2") };
                var user = new User { Login = "anowak", Name = new Name { GivenName = "Anna", FamilyName = "Nowak" } };
                using (var creator = new ImportDataFileCreator(zip))
                {
                    creator.AddPatients(patients);
                    creator.AddUsers(new[] { user });
                }

                using (var stream = System.IO.File.OpenRead(zip))
                using (var reader = new ImportDataFileReader(stream, new string[0]))
                {
                    var read = reader.GetPatients().ToArray();
                    Assert.Equal(patients.Select(JsonConvert.SerializeObject).OrderBy(x => x),
                        read.Select(p => JsonConvert.SerializeObject(p.Data)).OrderBy(x => x));
                    Assert.Equal(JsonConvert.SerializeObject(user), JsonConvert.SerializeObject(reader.GetUsers().Single().Data));
                    Assert.Empty(reader.GetVisits());

                    using (var again = System.IO.File.OpenRead(zip))
                    using (var filtered = new ImportDataFileReader(again, new[] { read[0].FilePath }))
                    {
                        Assert.Equal(read[1].Data.FileId, filtered.GetPatients().Single().Data.FileId);
                    }
                }
            }
            finally
            {
                System.IO.File.Delete(zip);
            }
        }

        [Fact]
        public void DirectoryImport_ReadsBackEqual_WithAttachments()
        {
            var dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            try
            {
                var creator = new ImportDataDirectoryCreator(dir);
                var patient = SamplePatient("P1");
                creator.AddPatients(new[] { patient });
                creator.AddFile(new FileId { Id = "scan.txt" }, new MemoryStream(new byte[] { 1, 2, 3 }));

                var reader = new ImportDataDirectoryReader(new string[0], dir);
                Assert.Equal(JsonConvert.SerializeObject(patient), JsonConvert.SerializeObject(reader.GetPatients().Single().Data));
                Assert.Equal("scan.txt", reader.GetFiles().Single().Id);
                using (var file = reader.GetFile(new FileId { Id = "scan.txt" }))
                {
                    Assert.Equal(3, file.Length);
                }
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
