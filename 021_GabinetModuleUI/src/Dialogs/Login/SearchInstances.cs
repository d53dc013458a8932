using System;
using System.Data;
using System.Data.Sql;
using System.Drawing;
using System.Windows.Forms;

namespace GabinetModule.UI.Dialogs.Login
{
    /// <summary>Lists the SQL Server instances the network announces and lets the user pick one.</summary>
    public class SearchInstances : Form
    {
        private readonly ListBox _servers = new ListBox { Dock = DockStyle.Fill };
        private readonly Label _info = new Label { Dock = DockStyle.Top, Height = 40 };
        private readonly PictureBox _picture = new PictureBox { Dock = DockStyle.Left, Width = 48, SizeMode = PictureBoxSizeMode.Zoom };

        public string SelectedServer
        {
            get { return _servers.SelectedItem as string; }
        }

        public DialogResult ShowDialog(string title, string header, string info, string chooseText)
        {
            return ShowDialog(title, header, info, chooseText, null);
        }

        public DialogResult ShowDialog(string title, string header, string info, string chooseText, Image image)
        {
            Text = title;
            Size = new Size(420, 400);
            StartPosition = FormStartPosition.CenterParent;
            _info.Text = header + Environment.NewLine + info;
            _picture.Image = image;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 35 };
            var cancel = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel };
            var choose = new Button { Text = chooseText, DialogResult = DialogResult.OK, AutoSize = true };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(choose);
            Controls.Add(_servers);
            Controls.Add(_picture);
            Controls.Add(_info);
            Controls.Add(buttons);
            AcceptButton = choose;
            CancelButton = cancel;
            Shown += (s, e) => Search();
            FormClosing += (s, e) => { if (DialogResult == DialogResult.OK && SelectedServer == null) e.Cancel = true; };
            return ShowDialog();
        }

        private void Search()
        {
            UseWaitCursor = true;
            try
            {
                foreach (DataRow row in SqlDataSourceEnumerator.Instance.GetDataSources().Rows)
                {
                    var server = row[0] as string ?? string.Empty;
                    var instance = row[1] as string;
                    if (!string.IsNullOrEmpty(instance)) server += "\\" + instance;
                    if (!_servers.Items.Contains(server)) _servers.Items.Add(server);
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Exception in SearchInstances.Search");
            }
            finally
            {
                UseWaitCursor = false;
            }
        }
    }
}
