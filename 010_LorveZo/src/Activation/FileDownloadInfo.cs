/*
 * Holds one downloadable file: its URL, a 64-bit CRC value, a licence id, a server module id and a
 * service-pack version. The constructor sets all of these once, and they are exposed read-only.
 * Two computed properties build data-file paths in a fixed subfolder of the machine-wide common
 * application data folder, and each read rebuilds the path.
 */
using System;
using System.IO;

namespace LorveZo.Activation
{
    class FileDownloadInfo
    {
        private string _url;
        private Int64 _crc;
        private int _licenceId;
        private int _spVersion;
        private int _serverModuleId;

        /// <summary>
        /// The parameters put serverModuleId before spVersion, so positional callers must pass the
        /// module id fourth and the version fifth.
        /// </summary>
        public FileDownloadInfo(string url, Int64 crc, int licenceId, int serverModuleId, int spVersion)
        {
            _url = url;
            _crc = crc;
            _licenceId = licenceId;
            _spVersion = spVersion;
            _serverModuleId = serverModuleId;
        }

        public string Url
        {
            get
            {
                return _url;
            }
        }

        public Int64 Crc
        {
            get
            {
                return _crc;
            }
        }

        public int LicenceId
        {
            get
            {
                return _licenceId;
            }
        }

        public int ServerModuleId
        {
            get { return _serverModuleId; }
        }

        public int SpVersion
        {
            get { return _spVersion; }
        }

        /// <summary>
        /// Path for one licence and version, e.g. licence 7 with version 3 gives "info7-3.dat".
        /// </summary>
        public string FilePath
        {
            get
            {
                string tempDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"eMPendium\");
                return Path.Combine(tempDir, "info" + LicenceId + "-" + SpVersion + ".dat");
            }
        }

        /// <summary>
        /// Path that ignores the version, e.g. licence 7 gives "info7.dat".
        /// </summary>
        public string EndFilePath
        {
            get
            {
                string tempDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"eMPendium\");
                return Path.Combine(tempDir, "info" + LicenceId.ToString() + ".dat");
            }
        }
    }
}
