using System.Windows.Forms;
using GabinetModule.UI.Controls.Settings;

namespace GabinetModule.UI.Dialogs.Settings
{
    /// <summary>The patient data imports (<see cref="ImportControl"/>) in a window of their own.</summary>
    public class ImportDialog : Form
    {
        public ImportDialog()
        {
            Text = "Import danych";
            StartPosition = FormStartPosition.CenterParent;
            var import = new ImportControl { Dock = DockStyle.Fill };
            ClientSize = new System.Drawing.Size(import.Width, import.Height + 35);
            var close = new Button { Text = "Zamknij", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
            Controls.Add(import);
            Controls.Add(close);
            CancelButton = close;
        }
    }
}
