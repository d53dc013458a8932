using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Nfz.Managers;
using NfzMessages;
using NfzMessages.Commons;
using NfzMessages.Contracts;
using NfzMessages.Interfaces;
using NfzMessages.Messages;
using NfzMessages.Queues;
using Xunit;

namespace LorveZo.Tests.NfzLiocz
{
    /// <summary>The LIOCZ version table (as usp_getNfzAllMessageVersions gives it), a contract and its cells.</summary>
    internal static class Liocz
    {
        public static readonly XNamespace Mz = NfzMessagesManager.MZ_NAMESPACE, Nfz = NfzMessagesManager.NFZ_NAMESPACE;

        /// <summary>The plug-in that 031's loader creates for the date: NFZLiocz_5_1_5.dll up to 2014, NFZLiocz_7_1_7.dll after.</summary>
        public static IQueues Load(DateTime date)
        {
            string folder = Path.GetDirectoryName(typeof(Liocz).Assembly.Location);
            NfzContextManager.MessageVersionInfos = new Dictionary<string, List<MessageVersionInfo>>
            {
                { "LIOCZ", new List<MessageVersionInfo> {
                    new MessageVersionInfo { ID = 1, Code = "LIOCZ", Version = "1.5", DllName = Path.Combine(folder, "NFZLiocz_5_1_5"), ToDate = new DateTime(2014, 12, 31) },
                    new MessageVersionInfo { ID = 2, Code = "LIOCZ", Version = "1.7", DllName = Path.Combine(folder, "NFZLiocz_7_1_7"), FromDate = new DateTime(2015, 1, 1) } } }
            };
            try { return MessageVersionsManager.GetQueuesInterface(date); }
            finally { NfzContextManager.MessageVersionInfos = null; }
        }

        public static readonly NfzCell Clinic = new NfzCell { CellId = 1, InputId = 1, Code = 1234567m, ResCode7 = "1100", ResCode8 = "X" };
        public static readonly NfzCell Outside = new NfzCell { CellId = 2, InputId = 1, Code = 7654321m, ResCode7 = "1200", ToKolce = true };

        public static NfzContractInDB Contract()
        {
            return new NfzContractInDB
            {
                Institute = new NfzInstitute { Code = "000123", InstituteId = 5 },
                ContractData = new NfzContractData { InputId = 1 },
                Cells = new List<NfzCell> { Clinic, Outside },
                CommunicationSetting = new NfzCommunicationSetting { PayerCode = "01", InstituteID = "000123", SenderInfID = "INST-7", InstalationID = "INST-7", SenderContact = "tel. 71 000 00 00" }
            };
        }
    }

    [Collection("Message versions")]
    public class LioczVersion5Tests
    {
        [Fact]
        public void Version5FromItsDllBuildsTheMonthlyQueueReportWithoutOutsideCells()
        {
            IQueues queues = Liocz.Load(new DateTime(2014, 3, 31));
            Assert.Equal("NFZLiocz_5_1_5", queues.GetType().Assembly.GetName().Name);
            var data = new NfzQueuesData { Queues = {
                new NfzQueue { CellId = 1, Cell = Liocz.Clinic, Procedure = new NfzQueueProcedure { Code = "89.00" }, EvaluationDate = new DateTime(2014, 3, 31), Version = 2,
                    StableEvaluation = new NfzQueueEvaluationResult { PatientsCount = 4, WaitingRealTime = 12, WaitingRemovedMonth = 1, WaitingVisitRemovedMonth = 2, WaitingVisitRemoved6Months = 9 },
                    NotStableEvaluation = new NfzQueueEvaluationResult { PatientsCount = 3, WaitingRealTime = 30 }, Items = new List<NfzQueueItem>() },
                new NfzQueue { CellId = 2, Cell = Liocz.Outside, EvaluationDate = new DateTime(2014, 3, 31), Items = new List<NfzQueueItem>() } } };

            XElement el = queues.GetMessage(data, Liocz.Contract(), 2014, 3);

            Assert.Equal(new[] { "5", "LIOCZ", "1.5", "01", "000123", "INST-7", "tel. 71 000 00 00" },
                new[] { (string)el.Attribute("wersja"), (string)el.Attribute("typ"), (string)el.Attribute(Liocz.Nfz + "wersja"), (string)el.Attribute("id-odb"),
                        (string)el.Attribute("id-nad"), (string)el.Attribute("id-inst-nad"), (string)el.Attribute(Liocz.Nfz + "info-kontakt-nad") });
            Assert.Equal("X|000123|INST-7", string.Join("|", el.Element(Liocz.Mz + "swiadczeniodawca").Attributes().Select(a => a.Value)));
            XElement report = el.Element(Liocz.Mz + "spraw-l-oczek");
            Assert.Equal("2014|03", (string)report.Attribute("rok") + "|" + (string)report.Attribute("miesiac"));
            XElement list = report.Elements(Liocz.Mz + "lista-oczek").Single();
            Assert.Equal("1100|1234567|89.00|2014-03-31|2|N", string.Join("|", list.Attributes().Select(a => a.Value)));
            Assert.Equal(new[] { "1|4|12|1|2|9", "2|3|30|0|0|0" },
                list.Element(Liocz.Mz + "stat-listy-oczek").Elements().Select(s => string.Join("|", s.Attributes().Select(a => a.Value))));

            // Format 5 has no weekly message.
            Assert.Null(queues.GetWeeklyMessage(new NfzQueuesMessage()));
        }
    }

    [Collection("Message versions")]
    public class LioczVersion7Tests
    {
        [Fact]
        public void Version7FromItsDllBuildsTheWeeklyFirstFreeTermsOfItsCells()
        {
            IQueues queues = Liocz.Load(new DateTime(2016, 5, 6));
            Assert.Equal("NFZLiocz_7_1_7", queues.GetType().Assembly.GetName().Name);
            var report = new NfzQueueWeeklyReport { Version = 3, Remove = true, PrepereDate = new DateTime(2016, 5, 6), StableDate = new DateTime(2016, 6, 1), NotStableDate = new DateTime(2016, 5, 20) };
            var message = new NfzQueuesMessage { ContractInDb = Liocz.Contract(), Year = 2016, Month = 5, CreatedDate = new DateTime(2016, 5, 6),
                Queues = new List<NfzCellQueue> {
                    new NfzCellQueue { CellID = 1, WeeklyReports = new List<NfzQueueWeeklyReport> { report } },
                    new NfzCellQueue { CellID = 2, WeeklyReports = new List<NfzQueueWeeklyReport> { report } } } };

            XElement el = queues.GetWeeklyMessage(message);

            Assert.Equal("7|LIOCZ|1.7", (string)el.Attribute("wersja") + "|" + (string)el.Attribute("typ") + "|" + (string)el.Attribute(Liocz.Nfz + "wersja"));
            // The cell outside the clinic (ToKolce) gets no list; a queue without a procedure has no kod-proc.
            XElement list = el.Element(Liocz.Mz + "spraw-l-termin").Elements(Liocz.Mz + "lista-oczek-pierw-wolny-termin").Single();
            Assert.Equal("1100|1234567|3|T", string.Join("|", list.Attributes().Select(a => a.Value)));
            XElement terms = list.Element(Liocz.Mz + "lista-termin");
            Assert.Equal("2016-05-06", (string)terms.Attribute("data-przygotowania"));
            Assert.Equal(new[] { "1|2016-06-01", "2|2016-05-20" },
                terms.Elements(Liocz.Mz + "podzbior-kat").Select(k => (string)k.Attribute("kod-kateg") + "|" + (string)k.Attribute("termin")));
        }

        [Fact]
        public void ConfirmationIsReadAsAWholeRejectionOrPerListProblems()
        {
            IQueues queues = Liocz.Load(new DateTime(2016, 5, 6));
            XNamespace mz = Liocz.Mz;

            NfzQueuesConfirmResult rejected = queues.ReadQueuesConfirmation(new XElement(mz + "komunikat",
                new XElement(mz + "problem", new XAttribute("kod", "E1"), new XAttribute("waga", "1"), new XAttribute("opis", "Bledny komunikat"))));
            Assert.Equal("E1|Bledny komunikat", rejected.Error.Code + "|" + rejected.Error.Description);
            Assert.Empty(rejected.Queues);

            NfzQueuesConfirmResult confirmed = queues.ReadQueuesConfirmation(new XElement(mz + "komunikat",
                new XElement(mz + "potw-danych",
                    new XElement(mz + "potw-lista-oczek", new XAttribute(Liocz.Nfz + "id-tech-kom-org", "1234567"), new XAttribute("kod-proc", "89.00"), new XAttribute("wersja", "2")),
                    new XElement(mz + "potw-lista-oczek", new XAttribute(Liocz.Nfz + "id-tech-kom-org", "7654321"), new XAttribute("wersja", "1"),
                        new XAttribute("lista-zakw", "T"), new XAttribute("lista-nie-publ", "N"),
                        new XElement("lista-problem", new XAttribute("kod", "L7"), new XAttribute("waga", "2"), new XAttribute("opis", "Brak statystyk"))))));
            Assert.Equal(new[] { "1234567|89.00|2|", "7654321||1|L7 T N" },
                confirmed.Queues.Select(q => q.NfzCellId + "|" + q.ProcedureCode + "|" + q.Version + "|" +
                    (q.Error == null ? "" : q.Error.Code + " " + (q.Error.NotAccepted ? "T" : "N") + " " + (q.Error.NotPublished ? "T" : "N"))));
        }

        [Fact]
        public void PerListProblemInTheMessagesNamespaceIsRead()
        {
            XNamespace mz = Liocz.Mz;
            NfzQueuesConfirmResult confirmed = Liocz.Load(new DateTime(2016, 5, 6)).ReadQueuesConfirmation(new XElement(mz + "komunikat",
                new XElement(mz + "potw-danych",
                    new XElement(mz + "potw-lista-oczek", new XAttribute(Liocz.Nfz + "id-tech-kom-org", "7654321"), new XAttribute("wersja", "1"),
                        new XElement(mz + "lista-problem", new XAttribute("kod", "L7"), new XAttribute("waga", "2"), new XAttribute("opis", "Brak statystyk"))))));

            Assert.Equal("L7 Brak statystyk", confirmed.Queues.Single().Error.Code + " " + confirmed.Queues.Single().Error.Description);
        }
    }
}
