// Stand-in for the .NET Framework's sysglobl.dll (System.Globalization.CultureAndRegionInfoBuilder),
// which Mono does not ship: LorveZo's Program.Main makes a builder for pl-PL and loads it from a
// CultureInfo (it never registers it). Public-signed with the framework's public key (msft.snk, the
// public key of the reference assembly's sysglobl.dll) so that the reference
// 'sysglobl, PublicKeyToken=b03f5f7f11d50a3a' binds; see sysglobl.csproj.
using System.Globalization;
using System.Reflection;
[assembly: AssemblyVersion("4.0.0.0")]
namespace System.Globalization
{
    public enum CultureAndRegionModifiers { Replacement = 2 }
    public sealed class CultureAndRegionInfoBuilder
    {
        public CultureAndRegionInfoBuilder(string cultureName, CultureAndRegionModifiers flags) { }
        public void LoadDataFromCultureInfo(CultureInfo previouslyLoadedCulture) { }
    }
}
