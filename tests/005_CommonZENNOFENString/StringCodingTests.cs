using AlneLin.String;
using Xunit;

namespace LorveZo.Tests.CommonString
{
    public class StringCodingTests
    {
        [Fact]
        public void Base64_RoundTripsPolishText_AndEmptyDecodesToEmpty()
        {
            var encoded = StringCoding.Base64Encode("Zażółć gęślą jaźń");
            Assert.Equal("Zażółć gęślą jaźń", StringCoding.Base64Decode(encoded));
            Assert.Equal("", StringCoding.Base64Decode(null));
        }
    }
}
