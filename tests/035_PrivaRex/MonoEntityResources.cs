// Stands in for the resources that the .NET Framework's System.Data.Entity carries and Mono's build of it lacks:
// the XML schemas of CSDL/SSDL/MSL and SQL Server's provider manifest. Under Mono, System.Data.Entity asks for a
// missing resource through AppDomain.ResourceResolve; this answers with those of the served EntityFramework 6.4.4
// package (its SQL Server manifest less the hierarchyid type and functions, which the framework's EF does not know).
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace LorveZo.Tests.PrivaRex
{
    sealed class MonoEntityResources : Assembly
    {
        static readonly string dir = Path.GetDirectoryName(new Uri(typeof(MonoEntityResources).Assembly.CodeBase).LocalPath);
        static readonly Assembly[] sources = { Assembly.LoadFrom(Path.Combine(dir, "EntityFramework.dll")), Assembly.LoadFrom(Path.Combine(dir, "EntityFramework.SqlServer.dll")) };
        static readonly MonoEntityResources instance = new MonoEntityResources();

        static MonoEntityResources()
        {
            AppDomain.CurrentDomain.ResourceResolve += (s, e) => e.Name.StartsWith("System.Data.Resources.") ? instance : null;
        }

        public static void Install() { }

        public override Stream GetManifestResourceStream(string name)
        {
            var source = sources.FirstOrDefault(a => a.GetManifestResourceInfo(name) != null);
            if (source == null) return null;
            var stream = source.GetManifestResourceStream(name);
            if (!name.EndsWith(".ProviderManifest.xml")) return stream;
            var manifest = XDocument.Load(stream);
            manifest.Descendants().Where(d => d.Attributes().Any(a => a.Value == "HierarchyId"))
                .Select(d => d.Name.LocalName == "Type" ? d : d.AncestorsAndSelf().First(f => f.Name.LocalName == "Function"))
                .Distinct().ToList().ForEach(d => d.Remove());
            var result = new MemoryStream();
            manifest.Save(result);
            result.Position = 0;
            return result;
        }
    }
}
