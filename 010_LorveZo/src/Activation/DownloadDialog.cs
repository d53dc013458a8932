using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Windows.Forms;
using renneMex.Controls.Dialogs;

namespace LorveZo.Activation
{
    /// <summary>
    /// Downloads an installer (url + file name) into the program's data folder, where Update.exe
    /// takes it, showing the progress. OK once the file is there; Cancel when the user stops it or
    /// the download fails.
    /// </summary>
    public partial class DownloadDialog : OsDependantForm
    {
        private readonly WebClient _client = new WebClient();
        private readonly string _url;
        private readonly string _filePath;

        public DownloadDialog(string fileName, string url)
        {
            InitializeComponent();
            _url = url + fileName;
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "eMPendium");
            Directory.CreateDirectory(folder);
            _filePath = Path.Combine(folder, fileName);

            Text = "Pobieranie pliku " + fileName;

            _client.DownloadProgressChanged += (s, e) => progressBar.Value = e.ProgressPercentage;
            _client.DownloadFileCompleted += client_DownloadFileCompleted;
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            _client.CancelAsync();
        }

        private void DownloadDialog_Shown(object sender, EventArgs e)
        {
            _client.DownloadFileAsync(new Uri(_url), _filePath);
        }

        private void client_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Cancelled || e.Error != null)
            {
                if (e.Error != null)
                {
                    MpMessageBox.Show("Nie udało się pobrać pliku. Sprawdź połączenie z Internetem i spróbuj ponownie.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                DialogResult = DialogResult.Cancel;
            }
            else
            {
                DialogResult = DialogResult.OK;
            }
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _client.Dispose();
                components?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
