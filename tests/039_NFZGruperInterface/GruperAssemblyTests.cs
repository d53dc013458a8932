using System;
using System.Collections.Generic;
using NFZGruperInterface;
using Xunit;

namespace LorveZo.Tests.NFZGruperInterface
{
    public class GruperAssemblyTests
    {
        [Fact]
        public void GetGruper_GivesNullWhenTheVersionsDllIsMissing()
        {
            Assert.Null(GruperAssembly.GetGruper("0", new object[] { DateTime.Today, new List<string> { "5.01" } }));
        }
    }
}
