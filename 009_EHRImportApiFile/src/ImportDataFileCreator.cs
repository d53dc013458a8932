/*
 * Stores import data as entries in a single zip archive at the given path, and writes the archive
 * to disk on each Save. Callers dispose it to release the archive.
 */
namespace EHR.Import.Api.File
{
    using System;
    using System.Collections.Generic;
    using System.IO;

    using Ionic.Zip;

    public class ImportDataFileCreator : BaseImportDataCreator, IDisposable
    {
        private readonly ZipFile _zipFile;

        public ImportDataFileCreator(string filePath)
        {
            _zipFile = new ZipFile(filePath);
            // Zip64 is used only when the archive's sizes or entry count require it. A threshold
            // of -1 turns off parallel compression.
            _zipFile.UseZip64WhenSaving = Zip64Option.AsNecessary;
            _zipFile.ParallelDeflateThreshold = -1;
        }

        protected override void AddEntry(string path, byte[] bytes)
        {
            _zipFile.AddEntry(path, bytes);
        }

        protected override void AddEntry(string path, Stream stream)
        {
            // The library reads the stream when the archive is saved, which AddFile does right
            // after, so the caller's stream must stay open until then.
            _zipFile.AddEntry(path, stream);
        }

        protected override void Save()
        {
            _zipFile.Save();
        }

        public void Dispose()
        {
            _zipFile.Dispose();
        }

        protected override void AddFiles(IEnumerable<string> paths, string directory)
        {
            _zipFile.AddFiles(paths, directory);
        }
    }
}
