using System.IO;
using System.Xml.Linq;
using GabinetModule.Managers;
using Ionic.Zip;
using Xunit;

namespace LorveZo.Tests.GabinetModuleUI
{
    /// <summary>
    /// The prescription numbers file that the new-numbers dialog (NewRecNumbers) reads: GetContent,
    /// then GetPrescnumbers, as the dialog calls them.
    /// </summary>
    public class PrescNumbersFileTests
    {
        [Fact]
        public void NumbersFile_ZippedRangesAreExpandedWithCheckDigits_PlainListsReadAsGiven()
        {
            string dir = Path.Combine(Path.GetTempPath(), "recnumbers-" + Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            try
            {
                // The NFZ's NR_REC message, zipped as .xmz, in its own default namespace: a range per block.
                XNamespace ns = "http://nfz.example/nr_rec";
                var nrRec = new XElement(ns + "komunikat", new XAttribute("typ", "NR_REC"),
                    new XElement(ns + "swiadczeniodawca", new XElement(ns + "osoba_upr",
                        new XElement(ns + "zakres_numerow", new XAttribute("nr-pocz", "0101000000000000009850"),
                            new XAttribute("nr-konc", "0101000000000000010056")))));
                string xmz = Path.Combine(dir, "numery.XMZ");
                using (var zip = new ZipFile())
                {
                    zip.AddEntry("numery.xml", nrRec.ToString());
                    zip.Save(xmz);
                }
                Assert.Equal(new[] { "0101000000000000009850", "0101000000000000009953", "0101000000000000010056" },
                    PrescNumbersFileManager.GetPrescnumbers(PrescNumbersFileManager.GetContent(xmz)));

                // A printout file lists its numbers pool by pool.
                string xml = Path.Combine(dir, "wydruk.xml");
                File.WriteAllText(xml, "<wydruk><lekarz><pula><numer>111</numer><numer>112</numer></pula><pula><numer>200</numer></pula></lekarz></wydruk>");
                Assert.Equal(new[] { "111", "112", "200" }, PrescNumbersFileManager.GetPrescnumbers(PrescNumbersFileManager.GetContent(xml)));

                // Anything else is no numbers file: the dialog then says the format is wrong.
                File.WriteAllText(xml, "<faktura><lekarz/></faktura>");
                Assert.Null(PrescNumbersFileManager.GetPrescnumbers(PrescNumbersFileManager.GetContent(xml)));
                File.WriteAllText(xml, "not xml");
                Assert.Null(PrescNumbersFileManager.GetContent(xml));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
