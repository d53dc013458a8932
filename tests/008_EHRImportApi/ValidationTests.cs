using System.Linq;
using EHR.Import.Api;
using EHR.Import.Api.Commons;
using EHR.Import.Api.Guardianships;
using EHR.Import.Api.Orders;
using EHR.Import.Api.Patients;
using EHR.Import.Api.Structure.Practices;
using EHR.Import.Api.Users;
using EHR.Import.Api.Validation;
using Xunit;

namespace LorveZo.Tests.EhrImport.Api
{
    public class ValidationTests
    {
        private static string[] Errors(IImportData data) =>
            Validator.Validate(data).Errors.Select(e => e.ToString()).ToArray();

        private static User ValidUser() => new User
        {
            Name = new Name { GivenName = "Jan", FamilyName = "Kowalski" },
            Login = "jkowalski",
            Pesel = "44051401359",
            Email = "jan@example.pl",
            PhoneNumber = "+48 600 100 200"
        };

        [Fact]
        public void User_WithWrongPeselOrMissingRequiredValue_IsRefusedNamingTheProperty()
        {
            Assert.True(Validator.Validate(ValidUser()).IsValid);

            var user = ValidUser();
            user.Pesel = "44051401358";
            user.Login = null;
            user.Name.FamilyName = null;

            var result = Validator.Validate(user);
            Assert.False(result.IsValid);
            Assert.Equal(new[] { "Login: EmptyValue", "Name.FamilyName: EmptyValue", "Pesel: InvalidPesel" },
                result.Errors.Select(e => e.ToString()).OrderBy(e => e).ToArray());
        }

        [Fact]
        public void Checksums_OfNipRegonAndAccountNumber_AreChecked()
        {
            var practice = new Practice { Nip = "5260250274", Regon = "123456785", KrsNumber = "0000012345" };
            Assert.DoesNotContain(Errors(practice), e => e.StartsWith("Nip") || e.StartsWith("Regon") || e.StartsWith("Krs"));

            practice = new Practice { Nip = "5260250275", Regon = "123456786", KrsNumber = "12345" };
            Assert.Contains("Nip: InvalidNip", Errors(practice));
            Assert.Contains("Regon: InvalidRegon9", Errors(practice));
            Assert.Contains("KrsNumber: InvalidKrs", Errors(practice));

            Assert.Empty(Errors(new BankAccount { BankName = "Bank", AccountNumber = "PL61 1090 1014 0000 0712 1981 2874" }));
            Assert.Empty(Errors(new BankAccount { BankName = "Bank", AccountNumber = "61109010140000071219812874" }));
            Assert.Equal(new[] { "AccountNumber: InvalidIban" },
                Errors(new BankAccount { BankName = "Bank", AccountNumber = "61109010140000071219812875" }));
        }

        [Fact]
        public void Ranges_Rules_EitherCases_AndText_AreCheckedDownThePath()
        {
            var visit = new Visit { Measurements = new Measurements { Pulse = 300, BodyTemperature = 36.666m, Weight = 72.125m } };
            var errors = Errors(visit);
            Assert.Contains("Measurements.Pulse: NumberTooBig", errors);
            Assert.Contains("Measurements.BodyTemperature: NumberToPrecise", errors);
            Assert.DoesNotContain(errors, e => e.StartsWith("Measurements.Weight"));

            var address = new Address
            {
                Data = new Either<PolishAddress, ForeignAddress> { First = new PolishAddress(), Second = new ForeignAddress() }
            };
            Assert.Contains("Data: MoreThanOneCaseInEither", Errors(address));
            Assert.Contains("Data.First.PostalCode: EmptyValue", Errors(address));

            var identifiers = new Identifiers { OtherDocuments = new[] { new OtherDocument { Name = " Karta", Number = "1", IssuingCountryCode = "" } } };
            Assert.Equal(new[] { "OtherDocuments[0].Name: NonTrimmedString", "OtherDocuments[0].IssuingCountryCode: EmptyString" },
                Errors(identifiers));
            Assert.Equal(new[] { "AreEmpty: FalseValue" }, Errors(new Identifiers()));
        }

        [Fact]
        public void GuardianshipKey_OfAnExternalGuardianWithoutAName_HasAnEmptyGuardianSegment()
        {
            var patient = new PatientId
            {
                FileId = "P1",
                HcpId = new HcpId { Id = new Either<SubjectHcpId, PracticeHcpId, BranoMexHcpId> { Second = new PracticeHcpId { RegisterNumber = "123", MedicalChamberCode = "14" } } }
            };
            var guardianship = new Guardianship { PatientId = patient, Guardian = new Either<ExternalPersonData, PatientId> { First = new ExternalPersonData() } };

            Assert.Equal("P1/123/14/", guardianship.GuardianshipId.GetId());
            guardianship.Guardian = new Either<ExternalPersonData, PatientId> { First = new ExternalPersonData { Name = new Name { GivenName = "Jan", FamilyName = "Nowak" } } };
            Assert.Equal("P1/123/14/Jan//Nowak", guardianship.GuardianshipId.GetId());
        }
    }
}
