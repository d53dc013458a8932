// Stand-in for the XML diff library's XmlDiffOptions (Microsoft.XmlDiffPatch, not served by
// NuGet): the comparison options the practice's visit history sets.
using System;

namespace Microsoft.XmlDiffPatch
{
    [Flags]
    public enum XmlDiffOptions
    {
        /// <summary>Children of an element match whatever their order.</summary>
        IgnoreChildOrder = 1,
        IgnoreComments = 2,
        /// <summary>Elements and attributes are compared by local name; xmlns declarations are skipped.</summary>
        IgnoreNamespaces = 4,
        IgnoreXmlDecl = 8,
        IgnoreDtd = 16
    }
}
