using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net;
using CommonModule;
using PluginBase;

namespace LorveZo.Activation
{
    /// <summary>
    /// Downloads the licences' sponsor files (Step5): each to its temporary path; one whose CRC
    /// fits replaces the licence's file and its version is stored with the licence. Reports the
    /// share of files done.
    /// </summary>
    class FileDownloader
    {
        private readonly List<FileDownloadInfo> _files;

        public event ProgressChangedEventHandler TotalProgressChanged;

        public FileDownloader(List<FileDownloadInfo> files)
        {
            _files = files;
        }

        public void StartDownload()
        {
            int done = 0;
            using (var client = new WebClient())
            {
                foreach (FileDownloadInfo file in _files)
                {
                    try
                    {
                        Directory.CreateDirectory(Path.GetDirectoryName(file.FilePath));
                        client.DownloadFile(file.Url, file.FilePath);
                        if (CRC32.GetCrc(file.FilePath) == file.Crc)
                        {
                            File.Copy(file.FilePath, file.EndFilePath, true);
                            ProfilesStore.GetProfilesStore().UpdateLicenceSp(file.LicenceId, file.ServerModuleId, file.SpVersion);
                        }
                        File.Delete(file.FilePath);
                    }
                    catch (WebException ex)
                    {
                        SelteTix.SelteTix.LogError(ex, "Error in FileDownloader.StartDownload()");
                    }

                    done++;
                    if (TotalProgressChanged != null)
                        TotalProgressChanged(this, new ProgressChangedEventArgs(done * 100 / _files.Count, file));
                }
            }
        }
    }
}
