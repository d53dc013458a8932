/*
 * Describes a user-defined print on top of Print. For each editable setting it keeps a second
 * Original copy, so isChanged can tell whether the current values differ from those first loaded.
 * The Encrypted setters decrypt their input with ContextManager.DecryptString into the same field
 * their plain property exposes, and here they are public. Two string properties turn the Public
 * and Active flags into display text.
 */
namespace GabinetDAO.UIObjects.UnitData
{
    public class CustomPrint : Print
    {
        private bool _activeOriginal;

        private string _customPrintName;

        /// <summary>
        /// Backs Id, separately from the inherited CustomPrintId, so setting one leaves the other
        /// as it was.
        /// </summary>
        private int _customPrintID;

        private string _fileName;

        private long _fileId;

        private string _fileNameOriginal;

        private long _fileSize;

        private int _ownerId;

        private string _ownerName;

        private bool _public;

        private bool _publicOriginal;

        private string _nameOriginal;

        private string _fileVersion;

        private string _localFilePath;

        private bool _active;

        private string _fileVersionOriginal;

        public int Id
        {
            get { return _customPrintID; }
            set { _customPrintID = value; }
        }

        /// <summary>
        /// Has its own field and hides Print.Name, so code holding a Print-typed reference sees the
        /// base value, not this one.
        /// </summary>
        public string Name
        {
            get { return _customPrintName; }
            set { _customPrintName = value; }
        }
        public long FileId
        {
            get { return _fileId; }
            set { _fileId = value; }
        }

        public int OwnerId
        {
            get { return _ownerId; }
            set { _ownerId = value; }
        }

        public bool Public
        {
            get { return _public; }
            set { _public = value; }
        }

        public string OwnerNameEncrypted
        {
            set { _ownerName = ContextManager.DecryptString(value); }
        }

        public string FileNameEncrypted
        {
            set { _fileName = ContextManager.DecryptString(value); }
        }

        public string OwnerName
        {
            get { return _ownerName; }
            set { _ownerName = value; }
        }

        public string FileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }

        public string LocalFilePath
        {
            get { return _localFilePath; }
            set { _localFilePath = value; }
        }

        public bool Active
        {
            get { return _active; }
            set { _active = value; }
        }

        public string FileVersion
        {
            get { return _fileVersion; }
            set { _fileVersion = value; }
        }

        public long FileSize
        {
            get { return _fileSize; }
            set { _fileSize = value; }
        }

        /// <summary>
        /// Returns "tak" when Public is true and "nie" otherwise; ActiveAsString does the same for
        /// Active.
        /// </summary>
        public string PublicAsString
        {
            get { return Public ? "tak" : "nie"; }
        }

        public string ActiveAsString
        {
            get { return Active ? "tak" : "nie"; }
        }

        public bool ActiveOriginal
        {
            get { return _activeOriginal; }
            set { _activeOriginal = value; }
        }

        public bool PublicOriginal
        {
            get { return _publicOriginal; }
            set { _publicOriginal = value; }
        }

        public string FileNameOriginal
        {
            get { return _fileNameOriginal; }
            set { _fileNameOriginal = value; }
        }

        public string FileNameOriginalEncrypted
        {
            set { _fileNameOriginal = ContextManager.DecryptString(value); }
        }

        public string FileVersionOriginal
        {
            get { return _fileVersionOriginal; }
            set { _fileVersionOriginal = value; }
        }

        public string NameOriginal
        {
            get { return _nameOriginal; }
            set { _nameOriginal = value; }
        }

        /// <summary>
        /// True if any of Active, FileName, FileVersion, Name or Public differs by value from its
        /// Original copy, or if LocalFilePath is anything but the empty string, null included.
        /// Example: with all pairs equal and LocalFilePath set to "", the result is false; the same
        /// object with LocalFilePath null gives true, since null != string.Empty. FileId, FileSize,
        /// OwnerId and OwnerName are not compared.
        /// </summary>
        public bool isChanged
        {
            get { return Active != ActiveOriginal ||
                FileName != FileNameOriginal ||
                FileVersion != FileVersionOriginal ||
                Name != NameOriginal ||
                Public != PublicOriginal || LocalFilePath != string.Empty; }
        }
    }
}
