using System;
using System.IO;
using System.Windows.Forms;
using GabinetDAO.DataManagers.VisitsDataManager;
using GabinetDAO.UIObjects.Visits;
using renneMex.Controls.Dialogs;

namespace GabinetModule.UI.Dialogs.Visits
{
    /// <summary>The files and scans attached to the patient's visits; a chosen one opens in its own program.</summary>
    public partial class FilesHistory : UIBaseDialog
    {
        private FilesHistory()
        {
            InitializeComponent();
            OnOKButtonClicked += FilesHistory_OnOKButtonClicked;
        }

        public static void ShowHistoryDialog(int patientId)
        {
            using (var form = new FilesHistory())
            {
                form.filesListBox.DataSource = VisitManager.GetFilesHistory(patientId);
                form.ShowDialog();
            }
        }

        private void FilesHistory_OnOKButtonClicked()
        {
            Open(filesListBox.SelectedItem as VisitFileHistory);
        }

        private void filesListBox_DoubleClick(object sender, EventArgs e)
        {
            Open(filesListBox.SelectedItem as VisitFileHistory);
        }

        private void filesListBox_Format(object sender, ListControlConvertEventArgs e)
        {
            var f = (VisitFileHistory)e.ListItem;
            e.Value = string.Format("{0}  {1}  {2}", f.DateText, f.Name, f.Description);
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
