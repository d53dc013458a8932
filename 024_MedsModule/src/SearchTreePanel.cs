/*
 * Shows a medication tree with a text box above it and raises SelectionChanged carrying the
 * MedsListItem behind a selected node. SetManager must come before fillList, which copies the
 * manager's ATC tree into the view. Typing in the text box then selects a node whose name matches
 * exactly.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using MedsModule.events;
using MedsModule.MedsManagers;

namespace MedsModule
{
    public partial class SearchTreePanel : UserControl
    {
        private MedsListType type = MedsListType.ATC;
        private IMedsManager manager;
        public SearchTreePanel()
        {
            InitializeComponent();
        }

        public MedsListType Type
        { get { return type; } }

        public String TypedText
        {
            get
            {
                return kryptonTextBox1.Text;
            }
        }
        [Category("Behavior")]
        [Browsable(true)]
        [DefaultValue("MedsListType.ATC")]
        public MedsListType ListType
        {
            get { return type; }
            set { type = value; }
        }

        public event SearchListSelectionChangedHandler SelectionChanged;
        public void SetManager(IMedsManager man)
        {
            manager = man;
            // The label shows the type at the moment of this call, so ListType has to be set first
            // for the label to match.
            kryptonLabel1.Text = PluginBase.EnumTools.GetDescription(type);
        }

        public void fillList()
        {
            // The tree loads only when it is empty; ClearItems makes the next call reload it.
            if (kryptonTreeView1.Nodes.Count == 0)
            {
                kryptonTreeView1.BeginUpdate();
                kryptonTreeView1.Nodes.Clear();
                // The tree is cloned because a TreeNode can belong to only one TreeView, which
                // keeps the manager's copy free for other panels.
                kryptonTreeView1.Nodes.Add((TreeNode)manager.GetAtcTree().Clone());
                kryptonTreeView1.Nodes[0].Expand();
                kryptonTreeView1.EndUpdate();
            }
        }

        private void kryptonTreeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Nodes with a null Tag are ignored; any other Tag is cast to MedsListItem.
            if (kryptonTreeView1.SelectedNode != null && e.Node.Tag != null)
            {
                OnSelectionChanged(new SearchListSelectionChangedArgs((MedsListItem)e.Node.Tag));
            }
        }

        private void OnSelectionChanged(SearchListSelectionChangedArgs args)
        {
            if (SelectionChanged != null)
            {
                SelectionChanged(this, args);
            }
        }

        private void kryptonTextBox1_TextChanged(object sender, EventArgs e)
        {
            // The tree must already be filled, since Nodes[0] fails on an empty one, and the root
            // node itself is never tested. Selecting a match fires AfterSelect and so
            // SelectionChanged.
            highlightNode(kryptonTextBox1.Text, this.kryptonTreeView1.Nodes[0]);
        }

        private void highlightNode(string text, TreeNode parent)
        {
            foreach(TreeNode node in parent.Nodes)
            {
                // break ends only the loop at this level, so a later match elsewhere still
                // replaces the selection and the last match visited wins. The comparison is
                // case-sensitive, while the text box upper-cases what is typed.
                if (node.Tag is MedsListItem && (node.Tag as MedsListItem).Name.Equals(text)){
                    kryptonTreeView1.SelectedNode = node;
                    break;
                }
                else if(node.Nodes.Count > 0)
                    highlightNode(text, node);
            }
        }

        private void clearFilterBtn_Click(object sender, EventArgs e)
        {
            // Clearing the text fires TextChanged, which searches again for an empty name.
            kryptonTextBox1.Text = "";
        }


        /// <summary>
        /// czyszczenie całej listy
        /// </summary>
        public void ClearItems()
        {
            kryptonTreeView1.Nodes.Clear();
        }
    }
}
