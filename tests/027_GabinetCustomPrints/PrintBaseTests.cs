using System.Collections.Generic;
using GabinetCustomPrints;
using Xunit;

namespace LorveZo.Tests.GabinetCustomPrints
{
    public class PrintBaseTests
    {
        [Fact]
        public void IsChanged_TracksEditsMadeAfterTheOriginalsAreSet()
        {
            var print = new PrintBase { PatientSurnameOriginal = "Nowak" };
            Assert.False(print.IsChanged());
            print.PatientSurname = "Kowalska";
            Assert.True(print.IsChanged());
            print.PatientSurnameOriginal = "Nowak";
            Assert.False(print.IsChanged());
        }

        [Fact]
        public void IsChanged_IsFalseForAPrintWithADoctorSurnameAndNoEdits()
        {
            var print = new PrintBase { PatientSurnameOriginal = "Nowak", DoctorSurname = "Kowalski" };
            Assert.False(print.IsChanged());
        }

        [Fact]
        public void Unit_AppendsTheNfzContractNumberOnce()
        {
            var print = new PrintBase { Unit = "Poradnia", NfzContractNumber = "123" };
            Assert.Equal("Poradnia\nNumer umowy NFZ: 123", print.Unit);
            Assert.Equal("Poradnia\nNumer umowy NFZ: 123", print.Unit);
        }

        [Fact]
        public void CustomPrint_IsChangedUntilSaved_ThenWhenItsDataIsReplaced()
        {
            var data = new Dictionary<string, string> { { "rozpoznanie", "J06" } };
            var print = new CustomPrintBase { OriginalPrintData = data, CustomPrintData = data };
            Assert.True(print.IsChanged());
            print.CustomPrintDataId = 5;
            Assert.False(print.IsChanged());
            print.CustomPrintData = new Dictionary<string, string>(data);
            Assert.True(print.IsChanged());
        }

        [Fact]
        public void CopyData_KeepsThePatientsCityApartFromThePrintsCity()
        {
            var source = new CustomPrintBase { City = "Opole", PatientCity = "Wieliczka" };
            var target = new CustomPrintBase();
            target.CopyData(source, target);
            Assert.Equal("Wieliczka", target.PatientCity);
            Assert.Equal("Opole", target.City);
        }
    }
}
