using System;
using System.Collections.Generic;
using GabinetObjects;
using GabinetObjects.Dictionaries;
using Xunit;

namespace LorveZo.Tests.GabinetObjects
{
    public class DictionaryDataTests
    {
        [Fact]
        public void CellSpec_TextToDisplay_IndentsCodeAndNameByLevel()
        {
            var spec = new CellSpec { Code = "1010", Name = "Poradnia chorób wewnętrznych" };
            spec.Level = 1;
            Assert.Equal("1010-Poradnia chorób wewnętrznych", spec.TextToDisplay);
            spec.Level = 3;
            Assert.Equal("    1010-Poradnia chorób wewnętrznych", spec.TextToDisplay);
            spec.Level = 0;
            Assert.Equal("Poradnia chorób wewnętrznych", spec.TextToDisplay);
        }

        [Fact]
        public void SurveyResult_TypeText_KnowsOnlySmAndGr()
        {
            Assert.Equal("Gruźlica", new SurveyResult { TypeCode = "GR" }.TypeText);
            Assert.Throws<ArgumentOutOfRangeException>(() => new SurveyResult { TypeCode = "XX" }.TypeText);
        }

        [Fact]
        public void CachedData_ClearData_EmptiesTheListsHeldElsewhere()
        {
            var held = new List<Icd10> { new Icd10() };
            CachedData._Icd10List = held;
            CachedData.ClearData();
            Assert.Empty(held);
            Assert.Null(CachedData._Icd10List);
        }
    }
}
