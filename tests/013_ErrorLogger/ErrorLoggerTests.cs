using System;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using ErrorLogger;
using Xunit;

namespace LorveZo.Tests.ErrorLogging
{
    public class ErrorLoggerTests
    {
        static string Decode(string base64)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(base64));
        }

        static Exception Thrown()
        {
            try
            {
                try { throw new ArgumentException("zła wartość"); }
                catch (Exception inner) { throw new InvalidOperationException("błąd zapisu", inner); }
            }
            catch (Exception ex)
            {
                ex.Data["visit"] = "12";
                return ex;
            }
        }

        [Fact]
        public void GetException_WritesTypeMessageFramesDataAndInnerException()
        {
            XElement xml = ExceptionXElement.GetException(Thrown(), false);

            Assert.Equal("Exception", xml.Name.LocalName);
            Assert.Equal("System.InvalidOperationException", Decode(xml.Attribute("Type").Value));
            Assert.Equal("błąd zapisu", Decode(xml.Element("Message").Value));
            Assert.NotEmpty(xml.Element("StackTrace").Elements("Frame"));
            Assert.Equal("12", Decode(xml.Element("Data").Element("visit").Value));
            var inner = xml.Element("InnerException");
            Assert.Equal("zła wartość", Decode(inner.Element("Message").Value));
            Assert.NotNull(xml.Element("Environment").Element("Machine").Element("MachineName"));

            // A Data key that is no XML name (here with a space) is written escaped.
            Exception keyed = Thrown();
            keyed.Data["numer wizyty"] = "13";
            Assert.Equal("13", Decode(ExceptionXElement.GetException(keyed, true).Element("Data").Element("numer_x0020_wizyty").Value));
        }

        [Fact]
        public void GetException_OmitsTheStackTraceWhenAsked_AndRefusesNull()
        {
            Assert.Null(ExceptionXElement.GetException(Thrown(), true).Element("StackTrace"));
            Assert.Throws<ArgumentNullException>(() => ExceptionXElement.GetException(null, false));
        }

        [Fact]
        public void LogError_AddsTheExceptionToTheStatsFile()
        {
            int before = StatsLoggerManager.GetExceptionsCount() ?? -1;

            SelteTix.SelteTix.LogError(Thrown(), "zapis wizyty");

            Assert.True(StatsLoggerManager.GetExceptionsCount() > before);
        }

        [Fact]
        public void SendXmlToServer_WithoutTheNativeLibrary_ReportsNotSent()
        {
            Assert.False(SelteTix.SelteTix.SendXmlToServer(new XElement("opres")));
        }

        [Fact]
        public void MedStat_TreeClickWritesEncodedNames_AndLeavesOutANegativeSubstance()
        {
            var stat = new MedStat { Type = MedStat.StatType.TreeNodeClick, ItemId = 7, SubstId = -1, ItemName = "Apap", TypedText = "ap" };

            XElement xml = stat.GetAsXElement();

            Assert.Equal("TC", xml.Attribute("type").Value);
            Assert.Equal("Apap", Decode(xml.Attribute("itemName").Value));
            Assert.Null(xml.Attribute("substId"));
            Assert.Null(xml.Attribute("substName"));
            Assert.Equal("NH", xml.Attribute("searchIn").Value);

            // A buffered stat is written to the stats file once, however often the buffer is saved.
            string file = (string)typeof(StatsLoggerManager).GetMethod("GetStatsPath", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, null);
            StatsLoggerManager.SaveMedsStats();
            StatsLoggerManager.AddMedsStat(stat);
            StatsLoggerManager.SaveMedsStats();
            int saved = XElement.Load(file).Elements("medsstats").Elements("medsstat").Count();
            StatsLoggerManager.SaveMedsStats();
            Assert.Equal(saved, XElement.Load(file).Elements("medsstats").Elements("medsstat").Count());
        }
    }
}
