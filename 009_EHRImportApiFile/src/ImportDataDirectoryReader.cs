/*
 * Reads import data from a folder tree laid out the way ImportDataDirectoryCreator writes it.
 */
namespace EHR.Import.Api.File
{
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;

    public class ImportDataDirectoryReader : BaseImportDataReader
    {
        private readonly string _directoryPath;

        public ImportDataDirectoryReader(IEnumerable<string> excludes, string directoryPath) : base(excludes)
        {
            _directoryPath = directoryPath;
        }

        protected override IEnumerable<string> GetFiles(string directory)
        {
            string directoryPath = Path.Combine(_directoryPath, directory);
            // A missing kind folder yields no elements. Directory.GetFiles returns paths joined to
            // the root, and these are the strings excludes are compared with.
            return !Directory.Exists(directoryPath) ? Enumerable.Empty<string>() : Directory.GetFiles(directoryPath);
        }

        protected override Stream GetStream(string filePath)
        {
            string path = Path.Combine(_directoryPath, filePath);
            // A missing file gives null. FileShare.ReadWrite allows the file to be opened while
            // another handle writes to it.
            return !File.Exists(path) ? null : new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
        }
    }
}
