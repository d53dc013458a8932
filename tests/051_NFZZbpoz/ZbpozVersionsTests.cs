using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Nfz.Managers;
using NfzMessages;
using NfzMessages.Commons;
using NfzMessages.Contracts;
using NfzMessages.Group;
using NfzMessages.Interfaces;
using NfzMessages.Messages;
using NfzMessages.Settlements;
using Xunit;

namespace LorveZo.Tests.NfzZbpoz
{
    /// <summary>The ZBPOZ version table (as usp_getNfzAllMessageVersions gives it), a contract and a month's data.</summary>
    internal static class Zbpoz
    {
        public static readonly XNamespace Mz = NfzMessagesManager.MZ_NAMESPACE, Nfz = NfzMessagesManager.NFZ_NAMESPACE;

        /// <summary>The plug-in that 031's loader creates for the date, from NFZZbpoz_3_1_4.dll up to 2015 and NFZZbpoz_3_1_5.dll after.</summary>
        public static IZbpoz Load(DateTime date)
        {
            string folder = Path.GetDirectoryName(typeof(Zbpoz).Assembly.Location);
            NfzContextManager.MessageVersionInfos = new Dictionary<string, List<MessageVersionInfo>>
            {
                { "ZBPOZ", new List<MessageVersionInfo> {
                    new MessageVersionInfo { ID = 1, Code = "ZBPOZ", Version = "1.4", DllName = Path.Combine(folder, "NFZZbpoz_3_1_4"), ToDate = new DateTime(2015, 12, 31) },
                    new MessageVersionInfo { ID = 2, Code = "ZBPOZ", Version = "1.5", DllName = Path.Combine(folder, "NFZZbpoz_3_1_5"), FromDate = new DateTime(2016, 1, 1) } } }
            };
            try { return MessageVersionsManager.GetZbpozInterface(date); }
            finally { NfzContextManager.MessageVersionInfos = null; }
        }

        public static NfzContractInDB Contract()
        {
            return new NfzContractInDB
            {
                Code = "01-16-000123/POZ/0101",
                CommunicationSetting = new NfzCommunicationSetting { PayerCode = "01", InstituteID = "000123", SenderInfID = "INST-7", InstalationID = "INST-7", SenderContact = "tel. 71 000 00 00" }
            };
        }

        public static NfzGroupData Data(NfzGroupMessage.GroupKind kind)
        {
            return new NfzGroupData
            {
                Year = 2016, Month = 6, Version = 2, Kind = kind,
                Groups = new List<NfzGroupVisit> { new NfzGroupVisit {
                    VisitCode = new NfzVisitCode { ID = 1, Code = "1" }, VisitCodeExam = new NfzVisitCodeExam { ID = 4, Code = "89.00", Name = "Porada" },
                    Items = new List<NfzGroupStatVisitItem> { new NfzGroupStatVisitItem() }, UserQuantity = 3 } },
                Stats = new List<NfzVisitStatItem> { new NfzVisitStatItem {
                    StatCode = new NfzVisitCodeStat { ID = 9, Code = "A01", Type = NfzVisitCodeStat.VisitCodeStatType.Doctor },
                    Stats = new List<NfzGroupStatVisitItem>(), UserQuantity = 7 } }
            };
        }
    }

    [Collection("Message versions")]
    public class ZbpozVersion14Tests
    {
        [Fact]
        public void Version14FromItsDllBuildsAZbpozReportOfServicesAndSurvey()
        {
            IZbpoz zbpoz = Zbpoz.Load(new DateTime(2015, 3, 31));
            Assert.Equal("NFZZbpoz_3_1_4", zbpoz.GetType().Assembly.GetName().Name);

            XElement el = zbpoz.ConvertToXml(Zbpoz.Contract(), Zbpoz.Data(NfzGroupMessage.GroupKind.Month));

            Assert.Equal(Zbpoz.Mz + "komunikat", el.Name);
            Assert.Equal(new[] { "3", "ZBPOZ", "1.4", "01", "000123", "tel. 71 000 00 00" },
                new[] { (string)el.Attribute("wersja"), (string)el.Attribute("typ"), (string)el.Attribute(Zbpoz.Nfz + "wersja"),
                        (string)el.Attribute("id-odb"), (string)el.Attribute("id-nad"), (string)el.Attribute(Zbpoz.Nfz + "info-kontakt-nad") });
            Assert.Equal("000123", (string)el.Element(Zbpoz.Mz + "swiadczeniodawca").Attribute("id-swd"));
            XElement report = el.Element(Zbpoz.Mz + "sprawozdanie");
            Assert.Equal("01-16-000123/POZ/0101|2016|06|2", string.Join("|", report.Attributes().Select(a => a.Value)));
            XElement services = report.Element(Zbpoz.Mz + "lb-swiadcz");
            Assert.Equal("1|89.00|89.00", string.Join("|", services.Attributes().Select(a => a.Value)));
            Assert.Equal("3", (string)services.Element(Zbpoz.Mz + "wielkosc").Attribute("ilosc"));
            XElement survey = report.Element(Zbpoz.Nfz + "ankieta");
            Assert.Equal("A01|7", (string)survey.Attribute("kod-pozycji") + "|" + (string)survey.Attribute("ilosc"));
        }
    }
}
