using System;
using System.Xml.Linq;
using AlneLin.Dates;
using AlneLin.Xml;
using Xunit;

namespace LorveZo.Tests.AlneLinLibrary
{
    public class AlneLinXmlAndDatesTests
    {
        [Fact]
        public void XmlReadWrite_WritesTextAsBase64_AndReadsItBack()
        {
            var el = new XElement("patient");
            el.AddAttributeIfValueNotEmptyx64("name", "Zażółć");
            el.AddAttributeIfValueNotEmptyx64("empty", "");
            el.AddAttributeValue("infant", true);
            el.AddAttributeValue("birth", (DateTime?)new DateTime(2020, 1, 31, 13, 5, 0));

            Assert.NotEqual("Zażółć", el.Attribute("name").Value);
            Assert.Equal("Zażółć", el.ReadStringAttributex64("name"));
            Assert.Null(el.Attribute("empty"));
            Assert.Equal(string.Empty, el.ReadStringAttributex64("empty"));
            Assert.True(XmlReadWrite.ReadBoolAttribute(el, "infant"));
            Assert.Equal("2020-01-31 13:05:00", el.Attribute("birth").Value);
        }

        [Fact]
        public void CalculateAge_CountsOnlyCompletedYears()
        {
            var birth = new DateTime(2000, 5, 10);

            Assert.Equal(23, DateTimeDifferenceManager.CalculateAge(birth, new DateTime(2024, 5, 9)));
            Assert.Equal(24, DateTimeDifferenceManager.CalculateAge(birth, new DateTime(2024, 5, 10)));
            Assert.Equal(0, DateTimeDifferenceManager.CalculateAge(new DateTime(2024, 2, 29), new DateTime(2025, 2, 28)));
            Assert.Equal(1, DateTimeDifferenceManager.CalculateAge(new DateTime(2024, 2, 29), new DateTime(2025, 3, 1)));
        }

        [Fact]
        public void DiffDays_TruncatesTowardZero_AndIsNegativeWhenTheSecondDateIsEarlier()
        {
            var start = new DateTime(2024, 1, 1, 0, 0, 0);

            Assert.Equal(1, DateTimeDifferenceManager.DiffDays(start, start.AddHours(36)));
            Assert.Equal(-1, DateTimeDifferenceManager.DiffDays(start, start.AddHours(-36)));
        }

        [Fact]
        public void DiffHoursMinutesSecondsMilliSeconds_CountTheWholeDifference()
        {
            var start = new DateTime(2024, 1, 1, 0, 0, 0);

            Assert.Equal(90, DateTimeDifferenceManager.DiffSeconds(start, start.AddSeconds(90)));
            Assert.Equal(1500, DateTimeDifferenceManager.DiffMilliSeconds(start, start.AddMilliseconds(1500)));
            Assert.Equal(90, DateTimeDifferenceManager.DiffMinutes(start, start.AddMinutes(90)));
            Assert.Equal(-36, DateTimeDifferenceManager.DiffHours(start, start.AddHours(-36)));
        }
    }
}
