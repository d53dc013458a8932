using System.IO;
using System.Windows.Forms;
using GabinetModule.Managers;

namespace GabinetModule.UI.Dialogs.Settings
{
    /// <summary>
    /// Lets the user pick a folder as the SQL server sees it (its drives and folders, read through <see cref="SQLBackup"/>).
    /// </summary>
    public partial class ServerDirChooser : UIBaseDialog
    {
        private readonly SQLBackup _backup;

        public ServerDirChooser(SQLBackup backup)
        {
            InitializeComponent();
            _backup = backup;
            Fill(dirTreeView.Nodes, null);
        }

        /// <summary>The chosen folder, null when none is selected.</summary>
        public string SelectedDirectory
        {
            get { return dirTreeView.SelectedNode == null ? null : (string)dirTreeView.SelectedNode.Tag; }
        }

        private void dirTreeView_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            Fill(e.Node.Nodes, (string)e.Node.Tag);
        }

        private void Fill(TreeNodeCollection nodes, string path)
        {
            nodes.Clear();
            foreach (var dir in _backup.GetSubDirectories(path))
            {
                var full = path == null ? dir : Path.Combine(path, dir);
                var node = nodes.Add(dir);
                node.Tag = full;
                node.Nodes.Add(string.Empty);
            }
        }
    }
}
