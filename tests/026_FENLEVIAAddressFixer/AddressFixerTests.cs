using System;
using System.Data.SQLite;
using System.IO;
using FENLEVIA.AddressFixer;
using Xunit;

namespace LorveZo.Tests.AddressFixer
{
    public class AddressFixerTests : IDisposable
    {
        private readonly string _dbPath = Path.Combine(Path.GetTempPath(), "adhelper-" + Guid.NewGuid().ToString("N") + ".db");
        private readonly FENLEVIA.AddressFixer.AddressFixer _fixer;

        public AddressFixerTests()
        {
            using (var con = new SQLiteConnection($"Data Source={_dbPath};Version=3;"))
            {
                con.Open();
                new SQLiteCommand("create table suggestions (voivodeship text, county text, commune text, teryt text, city text, additionalcity text, street text, postalCode text)", con).ExecuteNonQuery();
                Add(con, "mazowieckie", "Warszawa", "Warszawa", "1465011", "Warszawa", null, "ul. Długa", "00-001");
                Add(con, "mazowieckie", "wołomiński", "Ząbki", "1434021", "Ząbki", null, "ul. Długa", "00-001");
                Add(con, "małopolskie", "Kraków", "Kraków", "1261011", "Kraków", null, "ul. Długa", "30-001");
                Add(con, "małopolskie", "Kraków", "Kraków", "1261029", "Kraków", null, "ul. Krótka", "30-002");
                Add(con, "małopolskie", "krakowski", "Zielonki", "1206152", "Kraków", null, "ul. Polna", "30-002");
            }
            _fixer = new FENLEVIA.AddressFixer.AddressFixer(new Configuration(_dbPath, "suggestions"));
        }

        private static void Add(SQLiteConnection con, params string[] values)
        {
            var cmd = new SQLiteCommand("insert into suggestions values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)", con);
            for (int i = 0; i < values.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, (object)values[i] ?? DBNull.Value);
            cmd.ExecuteNonQuery();
        }

        public void Dispose()
        {
            SQLiteConnection.ClearAllPools();
            File.Delete(_dbPath);
        }

        [Fact]
        public void TryFixAddress_NarrowsByPostalCodeThenCityThenStreet()
        {
            Assert.Equal("1261011", _fixer.TryFixAddress("x", "30-001", null).Teryt);

            var byCity = _fixer.TryFixAddress("Długa", "00-001", "ZĄBKI");
            Assert.Equal("1434021", byCity.Teryt);
            Assert.Equal("wołomiński", byCity.County);

            Assert.Equal("1206152", _fixer.TryFixAddress("polna", "30-002", "Kraków").Teryt);
        }

        [Fact]
        public void TryFixAddress_ReturnsNullWhileAmbiguousOrUnknown()
        {
            Assert.Null(_fixer.TryFixAddress("Szeroka", "30-002", "Kraków"));
            Assert.Null(_fixer.TryFixAddress("Długa", "99-999", "Kraków"));
        }

        [Fact]
        public void TryFixAddressWithoutPostalCode_FiltersByRegionAndStreet_AndGivesThePostalCode()
        {
            var fixedAddress = _fixer.TryFixAddressWithoutPostalCode("Krótka", "Kraków", "", null, "Małopolskie");
            Assert.Equal("1261029", fixedAddress.Teryt);
            Assert.Equal("30-002", fixedAddress.PostalCode);

            Assert.Equal("1206152", _fixer.TryFixAddressWithoutPostalCode(null, "Kraków", "Zielonki", null, null).Teryt);
            Assert.Null(_fixer.TryFixAddressWithoutPostalCode("Długa", "  ", null, null, null));
            // A city written in capitals is found as well.
            Assert.Equal("1261029", _fixer.TryFixAddressWithoutPostalCode("Krótka", "KRAKÓW", null, null, null).Teryt);
        }
    }
}
