/*
 * Status strip for a search with three states, each set by one Show method: spinning wait text, a
 * bare error message, or an indexing warning with an icon and a button. The label sits at x=105
 * beside the spinner or icon, and at x=10 when both are hidden.
 */
using System;
using System.Windows.Forms;
using renneMex.Controls.Dialogs;
using renneMex.Icons;
using PluginBase;

namespace SearchModule
{
    public partial class WaitControl : UserControl
    {
        AssemblyConfiguration _assembly;
        public WaitControl()
        {
            InitializeComponent();
        }

        public void ShowErrorResult(string message)
        {
            kryptonButton1.Visible = false;
            pictureBox1.Visible = false;
            loadingCircle1.Active = false;
            loadingCircle1.Visible = false;

            kryptonLabel1.Left = 10;
            kryptonLabel1.Text = message.Trim();
        }

        public void ShowWaiting()
        {
            kryptonButton1.Visible = false;
            pictureBox1.Visible = false;
            kryptonLabel1.Left = 105;
            loadingCircle1.Active = true;
            loadingCircle1.Visible = true;
            kryptonLabel1.Text = "Trwa wyszukiwanie proszę czekać..";
        }

        public void ShowIndexingMessage(AssemblyConfiguration assembly)
        {
            // Stored for the click handler, which dereferences it; the button is only made visible
            // here.
            _assembly = assembly;
            loadingCircle1.Active = false;
            loadingCircle1.Visible = false;
            kryptonLabel1.Left = 105;
            kryptonLabel1.Text = "Treść podręcznika wymaga zindeksowania.";
            pictureBox1.Image = MPIcons.Symbol_Warning_21;
            kryptonButton1.Visible = true;
            pictureBox1.Visible = true;
        }

        private void kryptonButton1_Click(object sender, EventArgs e)
        {
            // Disabled while asking; on Yes it stays disabled after requesting a reindex with the
            // '$reindex$' query, and on any other answer it is re-enabled.
            kryptonButton1.Enabled = false;
            if (MpTaskDialogsManager.ShowIndexingDialog(_assembly.AssemblyName) == DialogResult.Yes)
                _assembly.GetSearchHits("$reindex$");
            else
                kryptonButton1.Enabled = true;
        }
    }
}
