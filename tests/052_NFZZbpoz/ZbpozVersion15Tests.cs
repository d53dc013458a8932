using System;
using System.Linq;
using System.Xml.Linq;
using NfzMessages.Commons;
using NfzMessages.Interfaces;
using Xunit;

namespace LorveZo.Tests.NfzZbpoz
{
    [Collection("Message versions")]
    public class ZbpozVersion15Tests
    {
        private static string Shape(XElement el)
        {
            XElement report = el.Element(Zbpoz.Mz + "sprawozdanie");
            return (string)report.Attribute(Zbpoz.Nfz + "tryb") + ":" + string.Join(",", report.Elements().Select(e => e.Name.LocalName));
        }

        [Fact]
        public void Version15FromItsDllBuildsAZbpozReportThatNamesItsMode()
        {
            IZbpoz zbpoz = Zbpoz.Load(new DateTime(2016, 6, 30));
            Assert.Equal("NFZZbpoz_3_1_5", zbpoz.GetType().Assembly.GetName().Name);

            XElement el = zbpoz.ConvertToXml(Zbpoz.Contract(), Zbpoz.Data(NfzGroupMessage.GroupKind.TreeMonth));

            Assert.Equal(new[] { "3", "ZBPOZ", "1.5" }, new[] { (string)el.Attribute("wersja"), (string)el.Attribute("typ"), (string)el.Attribute(Zbpoz.Nfz + "wersja") });
            XElement services = el.Element(Zbpoz.Mz + "sprawozdanie").Element(Zbpoz.Mz + "lb-swiadcz");
            Assert.Equal("1|89.00|89.00|3", string.Join("|", services.Attributes().Select(a => a.Value)) + "|" + (string)services.Element(Zbpoz.Mz + "wielkosc").Attribute("ilosc"));
            Assert.Equal("K:lb-swiadcz", Shape(el));
        }

        [Fact]
        public void Version15WritesServicesOrSurveyByTheKindOfTheReport()
        {
            IZbpoz zbpoz = Zbpoz.Load(new DateTime(2016, 6, 30));

            // The kind's code (NfzGroupMessage.KindCode) is the report's mode; the monthly one carries
            // the survey only, the half-year one the services only, the old kind both without a mode.
            Assert.Equal("M:ankieta", Shape(zbpoz.ConvertToXml(Zbpoz.Contract(), Zbpoz.Data(NfzGroupMessage.GroupKind.Month))));
            Assert.Equal("P:lb-swiadcz", Shape(zbpoz.ConvertToXml(Zbpoz.Contract(), Zbpoz.Data(NfzGroupMessage.GroupKind.HalfYear))));
            Assert.Equal(":lb-swiadcz,ankieta", Shape(zbpoz.ConvertToXml(Zbpoz.Contract(), Zbpoz.Data(NfzGroupMessage.GroupKind.Old))));
            // Without statistics the report cannot be built: the plug-in logs and gives null.
            var noStats = Zbpoz.Data(NfzGroupMessage.GroupKind.Month);
            noStats.Stats = null;
            Assert.Null(zbpoz.ConvertToXml(Zbpoz.Contract(), noStats));
        }
    }
}
