using BelraVik;
using Xunit;

namespace LorveZo.Tests.BelraVik
{
    public class BelraVikTests
    {
        [Fact]
        public void EncryptString_RoundTripsThroughDecryptString_WithTheSessionKey()
        {
            ConnectionSQL.InitializeSession("user", "pass", "server", "klucz-instytucji", 7);

            var encrypted = Encryption.EncryptString("Jan Kowalski, ul. Długa 5");
            Assert.StartsWith("!E!", encrypted);
            Assert.Equal("Jan Kowalski, ul. Długa 5", Encryption.DecryptString(encrypted));
            Assert.Equal("gabonet", ConnectionSQL.Connect.InitialCatalog);
        }

        [Fact]
        public void EmptySessionKey_LeavesValuesAsTheyAre()
        {
            ConnectionSQL.InitializeSession("user", "pass", "server", "", 7);
            Assert.Equal("jawny tekst", Encryption.EncryptString("jawny tekst"));
            Assert.Equal("jawny tekst", Encryption.DecryptString("jawny tekst"));
        }

        [Fact]
        public void XMLParse_ReadsDoublesWithADefault_AndWritesThemWithTwoDecimals()
        {
            Assert.Equal(2.5, XMLParse.GetDouble("2.5", -1));
            Assert.Equal(-1, XMLParse.GetDouble("brak", -1));
            Assert.Equal("1234.50", XMLParse.DoubleToString(1234.5));
            Assert.Equal("0", XMLParse.DoubleToString(0));

            // A dot decimal is read as such where the culture groups with a dot.
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                Assert.Equal(2.5, XMLParse.GetDouble("2.50", -1));
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
