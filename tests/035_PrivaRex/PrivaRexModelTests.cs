using System;
using System.Data.Objects;
using PrivaRex;
using Xunit;

namespace LorveZo.Tests.PrivaRex
{
    public class PrivaRexModelTests
    {
        const string Server = @"Data Source=localhost\gabinet;Initial Catalog=gabonet;Integrated Security=True";

        // Under Mono the model needs the schemas and provider manifest that 019 supplies (gabonetEntities.Mono.cs).
        public PrivaRexModelTests() { System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::GabinetDB.gabonetEntities).TypeHandle); }

        [Fact]
        public void Context_OpensOnDBManagerString_AndTurnsContractNavigationsIntoSql()
        {
            var context = DBManager.GetDrametraEntities(Server);
            Assert.NotNull(context);

            var umowa = NFZ_Umowa.CreateNFZ_Umowa(5, 1, "K1", 1m, "01", DateTime.Today, DateTime.Today, DateTime.Today, "PL");
            context.AttachTo("NFZ_Umowa", umowa);
            var plans = ((ObjectQuery)umowa.NFZ_UmowaPlan.CreateSourceQuery()).ToTraceString();
            Assert.Contains("FROM [dbo].[NFZ_UmowaPlan]", plans);
            Assert.Contains("[Umowa_idx] = @EntityKeyValue1", plans);

            var aneks = NFZ_UmowaAneks.CreateNFZ_UmowaAneks(7, "A1", DateTime.Today, DateTime.Today, DateTime.Today);
            context.AttachTo("NFZ_UmowaAneks", aneks);
            var file = ((ObjectQuery)aneks.fileReference.CreateSourceQuery()).ToTraceString();
            Assert.Contains("INNER JOIN [dbo].[file]", file);
            Assert.Contains("[xml_file_idx]", file);
        }

        [Fact]
        public void GetDrametraEntities_GivesNullForABadConnectionString()
        {
            Assert.Null(DBManager.GetDrametraEntities("no such keyword=1"));
        }
    }
}
