using System.Windows.Forms;

namespace GabinetModule.UI.Dialogs.ImportBackups
{
    /// <summary>Shows the summary an import wrote (what was added, skipped, failed).</summary>
    public class ImportResults : Form
    {
        public DialogResult ShowResultsDialog(string results)
        {
            Text = "Wyniki importu";
            Size = new System.Drawing.Size(600, 450);
            StartPosition = FormStartPosition.CenterParent;
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, Text = results });
            Controls.Add(ok);
            AcceptButton = ok;
            return ShowDialog();
        }
    }
}
