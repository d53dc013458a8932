using System;
using System.IO;
using System.Windows.Forms;
using GabinetDAO.DataManagers.VisitsDataManager;
using GabinetDAO.UIObjects.Visits;
using renneMex.Controls.Dialogs;

namespace GabinetModule.UI.Dialogs.Visits
{
    /// <summary>The files and scans attached to the patient's visits; a chosen one opens in its own program.</summary>
    public static class FilesHistory
    {
        public static void ShowHistoryDialog(int patientId)
        {
            using (var form = new Form { Text = "Historia plików", Size = new System.Drawing.Size(600, 450), StartPosition = FormStartPosition.CenterParent })
            {
                var files = new ListBox { Dock = DockStyle.Fill, FormattingEnabled = true };
                files.Format += (s, e) => { var f = (VisitFileHistory)e.ListItem; e.Value = string.Format("{0}  {1}  {2}", f.DateText, f.Name, f.Description); };
                var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 35 };
                var close = new Button { Text = "Zamknij", DialogResult = DialogResult.Cancel };
                var open = new Button { Text = "Otwórz" };
                open.Click += (s, e) => Open(files.SelectedItem as VisitFileHistory);
                files.DoubleClick += (s, e) => Open(files.SelectedItem as VisitFileHistory);
                buttons.Controls.Add(close);
                buttons.Controls.Add(open);
                form.Controls.Add(files);
                form.Controls.Add(buttons);
                form.CancelButton = close;
                files.DataSource = VisitManager.GetFilesHistory(patientId);
                form.ShowDialog();
            }
        }

        private static void Open(VisitFileHistory file)
        {
            if (file == null) return;
            try
            {
                var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + (string.IsNullOrEmpty(file.FileExtension) ? string.Empty : "." + file.FileExtension.TrimStart('.')));
                File.WriteAllBytes(path, FileManager.GetContent(file.FileID));
                System.Diagnostics.Process.Start(path);
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Exception in FilesHistory.Open");
                MpMessageBox.ShowError("Błąd podczas otwierania pliku");
            }
        }
    }
}
