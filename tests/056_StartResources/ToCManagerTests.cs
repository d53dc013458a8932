using System.Globalization;
using System.Resources;
using Start.Resources;
using Xunit;

namespace LorveZo.Tests.StartResources
{
    public class ToCManagerTests
    {
        [Fact]
        public void GetTocForPubId_LooksInThePartsResources_AndGivesNullForAPublicationWithoutToc()
        {
            var resources = new ResourceManager("Start.Resources.Properties.Resources", typeof(ToCManager).Assembly);
            Assert.NotNull(resources.GetResourceSet(CultureInfo.InvariantCulture, true, false));

            Assert.Null(ToCManager.GetTocForPubId("999999"));
            Assert.Null(ToCManager.GetTocForPubId(null));
        }
    }
}
