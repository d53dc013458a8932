using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Linq;
using Nfz.Managers;
using NfzMessages;
using NfzMessages.Commons;
using NfzMessages.Interfaces;
using NfzMessages.Messages;
using NfzMessages.Queues;
using Xunit;

namespace LorveZo.Tests.NfzLiocz
{
    [Collection("Message versions")]
    public class LioczVersion6Tests
    {
        static string SourceFile([CallerFilePath] string source = "") { return source; }

        [Fact]
        public void Version6WritesNoWeeklyListForACellOutsideTheClinic()
        {
            // As 031's loader: NFZLiocz_6_1_7.dll beside the program, in Out/.
            string dll = Path.Combine(Path.GetDirectoryName(SourceFile()), "..", "..", "Out", "NFZLiocz_6_1_7");
            NfzContextManager.MessageVersionInfos = new Dictionary<string, List<MessageVersionInfo>>
            {
                { "LIOCZ", new List<MessageVersionInfo> { new MessageVersionInfo { ID = 1, Code = "LIOCZ", Version = "1.7", DllName = Path.GetFullPath(dll) } } }
            };
            IQueues queues;
            try { queues = MessageVersionsManager.GetQueuesInterface(new DateTime(2015, 5, 6)); }
            finally { NfzContextManager.MessageVersionInfos = null; }
            Assert.Equal("NFZLiocz_6_1_7", queues.GetType().Assembly.GetName().Name);
            var report = new NfzQueueWeeklyReport { Version = 1, PrepereDate = new DateTime(2015, 5, 6), StableDate = new DateTime(2015, 6, 1), NotStableDate = new DateTime(2015, 5, 20) };
            var message = new NfzQueuesMessage { ContractInDb = Liocz.Contract(), Year = 2015, Month = 5, CreatedDate = new DateTime(2015, 5, 6),
                Queues = new List<NfzCellQueue> {
                    new NfzCellQueue { CellID = 1, WeeklyReports = new List<NfzQueueWeeklyReport> { report } },
                    new NfzCellQueue { CellID = 2, WeeklyReports = new List<NfzQueueWeeklyReport> { report } } } };

            XElement el = queues.GetWeeklyMessage(message);

            Assert.Equal("6|1.7", (string)el.Attribute("wersja") + "|" + (string)el.Attribute(Liocz.Nfz + "wersja"));
            // The cell outside the clinic (ToKolce) gets no list, not an empty one.
            XElement list = el.Element(Liocz.Mz + "spraw-l-termin").Elements(Liocz.Mz + "lista-oczek-pierw-wolny-termin").Single();
            Assert.Equal("1100|1234567|1|N", string.Join("|", list.Attributes().Select(a => a.Value)));
        }
    }
}
