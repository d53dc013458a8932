using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Xml.Linq;
using CommonModule;
using CommonModule.CustomControls;
using ErrorLogger;
using Xunit;

namespace LorveZo.Tests.Common
{
    public class CommonModuleTests
    {
        [Fact]
        public void CloseStats_StoresTheSessionsQueriesAndPageHitsInTheStatsFile()
        {
            var manager = StatsManager.GetStatsManager();
            manager.ClearStats();
            var stats = manager.Stats;
            stats.AddModuleSpan("GabinetModule", 120);
            stats.AddModuleSpan("MedsModule", 15);
            stats.AddSearchQuery("zawał serca");
            stats.AddPubPageHit(7, 12, 30);
            stats.AddPubPageHit(7, 13, 5);

            manager.CloseStats();

            string file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "eMPendium", "cache", "stats.xml");
            XElement stat = XElement.Load(file).Element("stats").Elements("stat").Single(s => s.Attribute("guid").Value == stats.StatsGuid);
            XElement session = stat.Element("modules").Element("appsession");
            Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd"), session.Attribute("date").Value);
            Assert.Equal(new[] { "GabinetModule:120", "MedsModule:15" },
                session.Elements("hit").Select(h => h.Attribute("module").Value + ":" + h.Attribute("span").Value));
            Assert.Equal("zawał serca", Encoding.UTF8.GetString(Convert.FromBase64String(stat.Element("queries").Element("hit").Value)));
            XElement pubs = stat.Element("pubs");
            Assert.Equal("7", pubs.Attribute("pubId").Value);
            Assert.Equal(new[] { "12", "13" }, pubs.Elements("hit").Select(h => h.Attribute("page").Value));
        }

        [Fact]
        public void HtmlRichTextBox_CarriesBoldItalicAndLineBreaksThroughRtfAndBack()
        {
            string rtf = HtmlRichTextBox.ConvertHtmlToRtf("<p>Zalecenia: <b>odpoczynek</b> i <i>dieta &amp; ruch</i></p>Kontrola<br>za tydzień");

            Assert.StartsWith(@"{\rtf", rtf);
            string html = HtmlRichTextBox.ConvertRtfToHtml(rtf);
            Assert.StartsWith("Zalecenia: <b>odpoczynek</b> i <i>dieta &amp; ruch</i>\nKontrola\nza tydzie", html);
        }
    }

    public class UpdateLibraryTests
    {
        // The update library stand-in is built into Out/ by .ci/run; Mono looks for it as
        // libupdate.so beside the assembly that imports "update.dll", when a method calling it is
        // compiled, so it is put there before the test runs.
        public UpdateLibraryTests()
        {
            PlaceLibrary();
        }

        static void PlaceLibrary([CallerFilePath] string source = "")
        {
            string target = Path.Combine(Path.GetDirectoryName(typeof(NativeCommonMethods).Assembly.Location), "libupdate.so");
            if (!File.Exists(target))
                File.Copy(Path.Combine(Path.GetDirectoryName(source), "..", "..", "Out", "libupdate.so"), target);
        }

        [Fact]
        public void Init_Succeeds_ButActivationCodesAreRefusedAndUpdatesHaveNoConnection()
        {
            var err = new SUpdateErr();
            Assert.True(NativeCommonMethods.Init(ref err, false));
            Assert.Equal(EUpdateErrKnd.UERR_KIND_OK, err.eKind);

            Assert.False(NativeCommonMethods.CheckSMSCode("123456789", ref err));
            Assert.Equal(EUpdateErrKnd.UERR_KIND_CRYPTO, err.eKind);
            Assert.Contains("odrzucone", NativeCommonMethods.GetUpdateErrorString(ref err));

            var update = new SUpdateGabinetData { codeSMS = "123456789", callback = (reason, cur, max) => 1, DbName = "gabonet" };
            Assert.False(NativeCommonMethods.BeginGabinetUpdate(ref update, ref err));
            Assert.Equal(EUpdateErrKnd.UERR_KIND_CURL, err.eKind);
            Assert.NotEqual(0, err.iCode);
        }
    }
}
