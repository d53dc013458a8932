using GabinetPrints;
using Xunit;

namespace LorveZo.Tests.Prints
{
    public class PrintsTests
    {
        [Fact]
        public void Pdf417Code_GeneratedForAPrescription_DecodesBackToItsText()
        {
            const string text = "P|44051401359|0710000001|Anna Nowak"; // as a sanatorium referral prints its data (Scale 10)
            using (var generator = new Pdf417Generator(text, ZXing.BarcodeFormat.PDF_417) { Scale = 10 })
            using (var bitmap = generator.BitmapToRepresent)
            {
                var result = new ZXing.BarcodeReader { Options = { PossibleFormats = new[] { ZXing.BarcodeFormat.PDF_417 }, TryHarder = true } }.Decode(bitmap);

                Assert.NotNull(result);
                Assert.Equal(text, result.Text);
            }
        }
    }
}
