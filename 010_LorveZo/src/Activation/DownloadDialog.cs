using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using renneMex.Controls.Dialogs;

namespace LorveZo.Activation
{
    /// <summary>
    /// Downloads an installer (url + file name) into the program's data folder, where Update.exe
    /// takes it, showing the progress. OK once the file is there; Cancel when the user stops it or
    /// the download fails.
    /// </summary>
    public class DownloadDialog : OsDependantForm
    {
        private readonly WebClient _client = new WebClient();
        private readonly ProgressBar _progress = new ProgressBar { Dock = DockStyle.Top, Height = 24 };
        private readonly string _url;
        private readonly string _filePath;

        public DownloadDialog(string fileName, string url)
        {
            _url = url + fileName;
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "eMPendium");
            Directory.CreateDirectory(folder);
            _filePath = Path.Combine(folder, fileName);

            Text = "Pobieranie pliku " + fileName;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(400, 90);
            MinimizeBox = false;
            MaximizeBox = false;
            var cancel = new KryptonButton { Text = "Anuluj", Location = new Point(310, 50) };
            cancel.Click += (s, e) => _client.CancelAsync();
            Controls.Add(cancel);
            Controls.Add(_progress);

            _client.DownloadProgressChanged += (s, e) => _progress.Value = e.ProgressPercentage;
            _client.DownloadFileCompleted += client_DownloadFileCompleted;
            Shown += (s, e) => _client.DownloadFileAsync(new Uri(_url), _filePath);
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
                _client.Dispose();
            base.Dispose(disposing);
        }
    }
}
