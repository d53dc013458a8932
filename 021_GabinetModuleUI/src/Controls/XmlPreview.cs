using System.Windows.Forms;
using System.Xml.Linq;

namespace GabinetModule.UI.Controls
{
    /// <summary>Shows an XML message as an expandable tree of its elements and attributes.</summary>
    public class XmlPreview : UserControl
    {
        private readonly TreeView _tree = new TreeView { Dock = DockStyle.Fill };

        public XmlPreview()
        {
            Controls.Add(_tree);
        }

        public void loadXml(XElement xml)
        {
            _tree.BeginUpdate();
            _tree.Nodes.Clear();
            if (xml != null)
                _tree.Nodes.Add(ToNode(xml));
            _tree.ExpandAll();
            _tree.EndUpdate();
        }

        private static TreeNode ToNode(XElement element)
        {
            var node = new TreeNode(element.Name.LocalName + (element.HasElements || string.IsNullOrEmpty(element.Value) ? string.Empty : ": " + element.Value));
            foreach (var attribute in element.Attributes())
                node.Nodes.Add(string.Format("@{0} = {1}", attribute.Name.LocalName, attribute.Value));
            foreach (var child in element.Elements())
                node.Nodes.Add(ToNode(child));
            return node;
        }
    }
}
