// Stand-in for the XML diff library's XmlDiff (Microsoft.XmlDiffPatch, not served by NuGet):
// compares two documents under XmlDiffOptions and writes a diffgram that XmlPatch applies to the
// first document to give the second. The diffgram addresses elements of the first document by
// their element-child positions ("/1/3/2": the root's third element child's second one):
//   <xd:change match="path">new element</xd:change>  replaces that element,
//   <xd:add match="path">new element</xd:add>         appends a child to it,
//   <xd:remove match="path"/>                          removes it.
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;

namespace Microsoft.XmlDiffPatch
{
    public class XmlDiff
    {
        internal const string Namespace = "http://schemas.microsoft.com/xmltools/2002/xmldiff";

        public XmlDiffOptions Options { get; set; }

        /// <summary>
        /// True when the documents are equal under Options; otherwise false, with the diffgram
        /// written to diffgramWriter.
        /// </summary>
        public bool Compare(XmlReader sourceDocument, XmlReader changedDocument, XmlWriter diffgramWriter)
        {
            var source = load(sourceDocument).DocumentElement;
            var changed = load(changedDocument).DocumentElement;
            var operations = new List<XmlElement>();
            var diffgram = new XmlDocument();
            var root = diffgram.CreateElement("xd", "xmldiff", Namespace);
            diffgram.AppendChild(root);

            if (!sameName(source, changed))
                operations.Add(operation(diffgram, "change", "/1", changed));
            else
                compareElements(source, changed, "/1", diffgram, operations);

            if (operations.Count == 0)
                return true;
            operations.ForEach(o => root.AppendChild(o));
            diffgram.WriteTo(diffgramWriter);
            diffgramWriter.Flush();
            return false;
        }

        private XmlDocument load(XmlReader reader)
        {
            var document = new XmlDocument { XmlResolver = null };
            document.Load(reader);
            return document;
        }

        private bool has(XmlDiffOptions option)
        {
            return (Options & option) == option;
        }

        private string name(XmlNode node)
        {
            return has(XmlDiffOptions.IgnoreNamespaces) ? node.LocalName : "{" + node.NamespaceURI + "}" + node.LocalName;
        }

        private bool sameName(XmlElement a, XmlElement b)
        {
            return name(a) == name(b);
        }

        private static List<XmlElement> elementChildren(XmlElement e)
        {
            return e.ChildNodes.OfType<XmlElement>().ToList();
        }

        /// <summary>
        /// The element's own content: attributes (sorted) and text, without its child elements.
        /// </summary>
        private string ownContent(XmlElement e)
        {
            var sb = new StringBuilder();
            foreach (var a in e.Attributes.Cast<XmlAttribute>()
                .Where(a => !(has(XmlDiffOptions.IgnoreNamespaces) && (a.Prefix == "xmlns" || a.Name == "xmlns")))
                .Select(a => name(a) + "=" + a.Value).OrderBy(s => s, System.StringComparer.Ordinal))
                sb.Append(a).Append('\u0001');
            foreach (XmlNode n in e.ChildNodes)
            {
                if (n is XmlText || n is XmlCDataSection || n is XmlSignificantWhitespace)
                    sb.Append("T:").Append(n.Value).Append('\u0001');
                else if (n is XmlComment && !has(XmlDiffOptions.IgnoreComments))
                    sb.Append("C:").Append(n.Value).Append('\u0001');
                else if (n is XmlProcessingInstruction)
                    sb.Append("P:").Append(n.Name).Append(n.Value).Append('\u0001');
            }
            return sb.ToString();
        }

        /// <summary>
        /// The element with all it holds, in a form equal for equal elements under Options.
        /// </summary>
        private string canonical(XmlElement e)
        {
            var children = elementChildren(e).Select(canonical);
            if (has(XmlDiffOptions.IgnoreChildOrder))
                children = children.OrderBy(s => s, System.StringComparer.Ordinal);
            return name(e) + "[" + ownContent(e) + "](" + string.Join("\u0002", children) + ")";
        }

        private void compareElements(XmlElement source, XmlElement changed, string path, XmlDocument diffgram, List<XmlElement> operations)
        {
            if (ownContent(source) != ownContent(changed))
            {
                operations.Add(operation(diffgram, "change", path, changed));
                return;
            }

            var sourceChildren = elementChildren(source);
            var changedChildren = elementChildren(changed);
            var pairs = new List<KeyValuePair<int, XmlElement>>();
            var unmatchedSource = new List<int>();
            var unmatchedChanged = new List<XmlElement>();

            if (has(XmlDiffOptions.IgnoreChildOrder))
            {
                var free = Enumerable.Range(0, sourceChildren.Count).ToList();
                var sourceCanonical = sourceChildren.Select(canonical).ToList();
                foreach (var c in changedChildren)
                {
                    var cc = canonical(c);
                    int i = free.FirstOrDefault(k => sourceCanonical[k] == cc);
                    if (free.Contains(i) && sourceCanonical[i] == cc)
                        free.Remove(i);
                    else
                        unmatchedChanged.Add(c);
                }
                // What is left is paired by name, in document order, and compared further.
                foreach (var c in unmatchedChanged.ToList())
                {
                    int i = free.FirstOrDefault(k => sameName(sourceChildren[k], c));
                    if (free.Contains(i) && sameName(sourceChildren[i], c))
                    {
                        free.Remove(i);
                        unmatchedChanged.Remove(c);
                        pairs.Add(new KeyValuePair<int, XmlElement>(i, c));
                    }
                }
                unmatchedSource.AddRange(free);
            }
            else
            {
                int common = System.Math.Min(sourceChildren.Count, changedChildren.Count);
                for (int i = 0; i < common; i++)
                {
                    if (sameName(sourceChildren[i], changedChildren[i]))
                        pairs.Add(new KeyValuePair<int, XmlElement>(i, changedChildren[i]));
                    else
                        operations.Add(operation(diffgram, "change", path + "/" + (i + 1), changedChildren[i]));
                }
                unmatchedSource.AddRange(Enumerable.Range(common, sourceChildren.Count - common));
                unmatchedChanged.AddRange(changedChildren.Skip(common));
            }

            foreach (var p in pairs)
            {
                if (canonical(sourceChildren[p.Key]) != canonical(p.Value))
                    compareElements(sourceChildren[p.Key], p.Value, path + "/" + (p.Key + 1), diffgram, operations);
            }
            foreach (var i in unmatchedSource)
                operations.Add(operation(diffgram, "remove", path + "/" + (i + 1), null));
            foreach (var c in unmatchedChanged)
                operations.Add(operation(diffgram, "add", path, c));
        }

        private static XmlElement operation(XmlDocument diffgram, string kind, string path, XmlElement content)
        {
            var op = diffgram.CreateElement("xd", kind, Namespace);
            op.SetAttribute("match", path);
            if (content != null)
                op.AppendChild(diffgram.ImportNode(content, true));
            return op;
        }
    }
}
