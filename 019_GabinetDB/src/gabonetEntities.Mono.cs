using System;
using System.Data.Objects;

namespace GabinetDB
{
    public partial class gabonetEntities
    {
        /// <summary>
        /// Mono's System.Data.Entity carries none of its manifest resources: the XML schemas that
        /// loading the metadata validates against and the SqlClient provider manifest. Entity
        /// Framework 6 holds the same schemas under the same names; the provider manifest (its store
        /// types) is embedded here. Where the framework finds its own resources this is never asked.
        /// </summary>
        static gabonetEntities()
        {
            AppDomain.CurrentDomain.ResourceResolve += (sender, e) =>
                e.RequestingAssembly != typeof(ObjectContext).Assembly || !e.Name.StartsWith("System.Data.Resources.") ? null
                : e.Name.EndsWith(".ProviderManifest.xml") ? typeof(gabonetEntities).Assembly
                : typeof(System.Data.Entity.DbContext).Assembly;
        }
    }
}
