using System.Windows.Forms;
using System.Xml.Linq;

namespace GabinetModule.UI.Controls
{
    /// <summary>Shows an XML message as an expandable tree of its elements and attributes.</summary>
    public partial class XmlPreview : UserControl
    {
        public XmlPreview()
        {
            InitializeComponent();
        }

        public void loadXml(XElement xml)
        {
            xmlTreeView.BeginUpdate();
            xmlTreeView.Nodes.Clear();
            if (xml != null)
                xmlTreeView.Nodes.Add(ToNode(xml));
            xmlTreeView.ExpandAll();
            xmlTreeView.EndUpdate();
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
