using System;
using System.IO;
using System.Windows.Forms;
using GabinetModule.Managers;

namespace GabinetModule.UI.Dialogs.Settings
{
    /// <summary>
    /// Lets the user pick a folder as the SQL server sees it (its drives and folders, read through <see cref="SQLBackup"/>).
    /// </summary>
    public class ServerDirChooser : Form
    {
        private readonly SQLBackup _backup;
        private readonly TreeView _tree = new TreeView { Dock = DockStyle.Fill };

        public ServerDirChooser(SQLBackup backup)
        {
            _backup = backup;
            Text = "Wybierz katalog na serwerze";
            Size = new System.Drawing.Size(400, 450);
            StartPosition = FormStartPosition.CenterParent;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 35 };
            var cancel = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            Controls.Add(_tree);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
            _tree.BeforeExpand += (s, e) => Fill(e.Node.Nodes, (string)e.Node.Tag);
            Fill(_tree.Nodes, null);
        }

        /// <summary>The chosen folder, null when none is selected.</summary>
        public string SelectedDirectory
        {
            get { return _tree.SelectedNode == null ? null : (string)_tree.SelectedNode.Tag; }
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
