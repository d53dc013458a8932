using System;
using System.Linq;
using System.Xml.Linq;
using AlneLin.String;
using Nfz.Managers;
using renneMex.Controls.Dialogs;
using Xunit;

namespace LorveZo.Tests.Nfz
{
    public class NfzSettingsManagerTests
    {
        [Fact]
        public void ContractsOwnSettings_AreReadFromBase64AndAnEmptySenderIsRefused()
        {
            // A contract's stored settings: every value Base64, ports left out.
            var stored = new XElement("nfz-konfiguracja-dict",
                new XElement("ogolne", new XAttribute("id-inst", "INST-7".Base64Encode()), new XAttribute("id-inst-nad", "")),
                new XElement("poczta", new XAttribute("fo-nad-email", "rejestracja@przychodnia.pl".Base64Encode()),
                    new XElement("nfz-smtp", new XAttribute("fo-smtp-serwer", "smtp.przychodnia.pl".Base64Encode())),
                    new XElement("nfz-pop3", new XAttribute("fo-pop3-port", "110"), new XAttribute("fo-pop3-ssl", "0"))),
                new XElement("komunikaty", new XAttribute("uzyj_domyslne", "0"),
                    new XElement("komunikat", new XAttribute("typ", "SWIAD"), new XAttribute("wersja", "3.0".Base64Encode()), new XAttribute("kompresja", "1"))));

            var settings = NfzSettingsManager.GetCommunicationSetting(stored, "07", new DateTime(2016, 3, 1));

            Assert.Equal("INST-7", settings.InstalationID);
            Assert.Equal("rejestracja@przychodnia.pl", settings.Email);
            Assert.Equal("smtp.przychodnia.pl", settings.SmtpServer);
            Assert.Equal(465, settings.SmtpPort);
            Assert.True(settings.SmtpUseSsl);
            Assert.Equal(110, settings.PopPort);
            Assert.False(settings.PopUseSsl);
            Assert.False(settings.UseCommonSetting);
            Assert.Equal("3.0", settings.MessageSettings["SWIAD"].Version);
            Assert.True(settings.MessageSettings["SWIAD"].Compression);
            Assert.Equal("07", settings.PayerCode);

            var results = NfzSettingsManager.ValidateSettings(settings, true);
            var result = Assert.Single(results);
            Assert.Equal(ValidationResult.Level.Error, result.LevelResult);
            Assert.Contains("nadawcy", result.Message);

            settings.SenderInfID = "SWD-1";
            Assert.Empty(NfzSettingsManager.ValidateSettings(settings, true));
        }
    }
}
