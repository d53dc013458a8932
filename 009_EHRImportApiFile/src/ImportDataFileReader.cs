/*
 * Reads import data from a zip archive loaded from a stream, using entry names as the paths.
 */
namespace EHR.Import.Api.File
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;

    using Ionic.Zip;

    public class ImportDataFileReader : BaseImportDataReader, IDisposable
    {
        private readonly ZipFile _zipFile;

        public ImportDataFileReader(Stream stream, IEnumerable<string> excludes) : base(excludes)
        {
            _zipFile = ZipFile.Read(stream);
        }

        protected override IEnumerable<string> GetFiles(string directory)
        {
            return _zipFile.Entries
                .Where(x => !x.IsDirectory)
                .Where(x => x.FileName.StartsWith(directory))
                .Select(x => x.FileName);
        }

        protected override Stream GetStream(string filePath)
        {
            // Looks up by exact entry name; an unknown name gives null.
            return _zipFile.Entries.FirstOrDefault(x => x.FileName == filePath)?.OpenReader();
        }

        public void Dispose()
        {
            _zipFile.Dispose();
        }
    }
}
