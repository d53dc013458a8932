/*
 * Represents an attached file or scan, with name, extension, description, size and version. Its
 * content may be stored in the database, on disk or in memory. GetFileContent prefers the database
 * copy when FileID is set, then in-memory scan bytes when IsFile is false, then the disk file at
 * Path. The Image property decodes that content once and caches it. The Encrypted setters decrypt
 * through ContextManager before storing, so values read back are plain text.
 */
using System;
using System.IO;
using System.Drawing;
using AlneLin.Data;
using GabinetDAO.DataManagers.VisitsDataManager;

namespace GabinetDAO.UIObjects {
    public class File : BaseDataChanged {

        private string _description;
        private string _fileExtension;
        private long _fileID;
        private string _fileName;
        private Image _image;
        private string _path;
        private byte[] _scanContent;


        /// <summary>
        /// True means content comes from a disk file. Both the path and the byte constructors set
        /// it false, and Image throws while it is true.
        /// </summary>
        private bool _isFile = true;

        public File() {
        }

        public File(string path) {
            _path = path;
            _isFile = false;
        }

        /// <summary>
        /// The extension is fixed to "jpg", without a leading dot, whatever the bytes hold.
        /// </summary>
        public File(byte[] bytes, string fileName, string description) {
            _fileName = fileName;
            _fileExtension = "jpg";
            _description = description;
            _isFile = false;
            _scanContent = bytes;
        }

        /// <summary>
        /// Copies only the listed properties, so FileExtension and any cached Image start unset in
        /// the copy. ScanContent refers to the same array rather than a clone.
        /// </summary>
        public File(File f) {
            this.Description = f.Description;
            this.FileName = f.FileName;
            this.FileID = f.FileID;
            this.IsFile = f.IsFile;
            this.Path = f.Path;
            this.ScanContent = f.ScanContent;
            this.Size = f.Size;
            this.Version = f.Version;
        }

        public long FileID {
            get { 
                return _fileID; 
            }
            set { 
                _fileID = value; 
            } 
        }

        public string Path {
            get { 
                return _path; 
            }
            set { 
                _path = value; 
            } 
        }

        /// <summary>
        /// Unlike Path, setting this also reads the name and extension from the file system.
        /// </summary>
        public string PathToLoad {
            get {
                return _path; 
            }
            set {
                _path = value;
                loadDataFromPath(_path);
            }
        }

        public string ExtensionEncrypted {
            set {
                _fileExtension = ContextManager.DecryptString(value);
            }
        }

        public string FileExtension {
            get {
                return _fileExtension;
            }
            set {
                _fileExtension = value;
            }
        }
        

        public string PathEncrypted {
            set {
                _path = ContextManager.DecryptString(value);
            }
        }

        /// <summary>
        /// Only positive IDs count as stored, so 0 or any negative ID means the file is not in the
        /// database yet.
        /// </summary>
        public bool IsAddedToDatabase {
            get {
                return _fileID > 0;
            }
        }

        public string FileNameEncrypted {
            set {
                _fileName = ContextManager.DecryptString(value);
            }
        }

        public string FileName {
            get {
                return _fileName;
            }
            set {
                _fileName = value;
            }
        }

        public string Description {
            get {
                return _description;
            }
            set {
                _description = value;
            }
        }

        public string DescriptionEncrypted {
            set {
                _description = ContextManager.DecryptString(value);
            }
        }

        public byte[] ScanContent {
            get { 
                return _scanContent;
            }
            set { 
                _scanContent = value;
            }
        }

        public long Size {
            get; 
            set;
        }

        public string Version {
            get; 
            set;
        }

        /// <summary>
        /// Czy to plik do dodania czy inny typ. Jak pokazywnie ustawiona na false to scan content z analiz
        /// </summary>
        public bool IsFile {
            get {
                return _isFile;
            }
            set {
                _isFile = value;
            }
        }

        public Image Image {
            get {
                if(IsFile) {
                    throw new InvalidOperationException("Cannot convert file to image!!!");
                }
                if(_image == null) {
                    // The image decoder may need the stream for the whole life of the image, so the stream is
                    // left open and lives as long as the cached image.
                    MemoryStream ms = new MemoryStream(GetFileContent());
                    _image = Image.FromStream(ms);
                }
                return _image;
            }
        }

        /// <summary>
        /// Order matters: a stored file (FileID &gt; 0) is always read through FileManager, even if
        /// scan bytes or a path are also set. Otherwise IsFile chooses between memory and disk, and
        /// File.ReadAllBytes throws if Path does not point to a readable file.
        /// </summary>
        public byte[] GetFileContent() {
            if(_fileID > 0) {
                return FileManager.GetContent(_fileID);
            } else {
                if(!_isFile) {
                    return ScanContent;
                } else {
                    return System.IO.File.ReadAllBytes(_path);
                }
            }
        }

        /// <summary>
        /// FileInfo.Extension keeps the dot, so C:\scans\a.png gives name a.png and extension .png.
        /// If the file does not exist, the previous name and extension stay.
        /// </summary>
        private void loadDataFromPath(string path) {
            System.IO.FileInfo fi = new System.IO.FileInfo(path);
            if(fi.Exists) {
                _fileName = fi.Name;
                _fileExtension = fi.Extension;
            }
        }
    }
}
