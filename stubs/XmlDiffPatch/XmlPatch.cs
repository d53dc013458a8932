// Stand-in for the XML diff library's XmlPatch (Microsoft.XmlDiffPatch, not served by NuGet):
// applies a diffgram written by XmlDiff.Compare to the document it was made from.
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Microsoft.XmlDiffPatch
{
    public class XmlPatch
    {
        public void Patch(XmlDocument sourceDoc, XmlReader diffgram)
        {
            var patch = new XmlDocument { XmlResolver = null };
            patch.Load(diffgram);
            var operations = patch.DocumentElement.ChildNodes.OfType<XmlElement>()
                .Where(o => o.NamespaceURI == XmlDiff.Namespace).ToList();

            // Every path addresses the document as it was before patching, so all targets are
            // found first and changed afterwards.
            var targets = operations.Select(o => find(sourceDoc, o.GetAttribute("match"))).ToList();
            for (int i = 0; i < operations.Count; i++)
            {
                var target = targets[i];
                var content = operations[i].ChildNodes.OfType<XmlElement>().FirstOrDefault();
                switch (operations[i].LocalName)
                {
                    case "change":
                        target.ParentNode.ReplaceChild(sourceDoc.ImportNode(content, true), target);
                        break;
                    case "add":
                        target.AppendChild(sourceDoc.ImportNode(content, true));
                        break;
                    case "remove":
                        target.ParentNode.RemoveChild(target);
                        break;
                    default:
                        throw new XmlException("Unknown diffgram operation " + operations[i].LocalName);
                }
            }
        }

        private static XmlNode find(XmlDocument document, string path)
        {
            XmlNode node = document;
            foreach (var step in path.Split(new[] { '/' }, System.StringSplitOptions.RemoveEmptyEntries))
            {
                int index = int.Parse(step) - 1;
                List<XmlElement> children = node.ChildNodes.OfType<XmlElement>().ToList();
                if (index < 0 || index >= children.Count)
                    throw new XmlException("Diffgram path " + path + " does not match the document");
                node = children[index];
            }
            return node;
        }
    }
}
