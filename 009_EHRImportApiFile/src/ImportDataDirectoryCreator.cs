/*
 * Stores import data as plain files under a root folder, creating the root and each subfolder when
 * first needed. Entry paths map directly to relative file paths. Save does nothing, because every
 * write reaches disk immediately.
 */
namespace EHR.Import.Api.File
{
    using System.Collections.Generic;
    using System.IO;

    public class ImportDataDirectoryCreator : BaseImportDataCreator
    {
        private readonly string _directoryPath;

        public ImportDataDirectoryCreator(string directoryPath)
        {
            _directoryPath = directoryPath;
            if (!Directory.Exists(_directoryPath))
            {
                Directory.CreateDirectory(_directoryPath);
            }
        }

        protected override void AddEntry(string path, byte[] bytes)
        {
            string fileDirectory = Path.Combine(_directoryPath, Path.GetDirectoryName(path));
            if (!Directory.Exists(fileDirectory))
            {
                Directory.CreateDirectory(fileDirectory);
            }

            // WriteAllBytes replaces any existing file with the same name.
            File.WriteAllBytes(Path.Combine(_directoryPath, path), bytes);
        }

        protected override void AddEntry(string path, Stream stream)
        {
            string fileDirectory = Path.Combine(_directoryPath, Path.GetDirectoryName(path));
            if (!Directory.Exists(fileDirectory))
            {
                Directory.CreateDirectory(fileDirectory);
            }

            // CreateNew throws IOException if the file already exists, so adding the same FileId
            // twice fails instead of overwriting.
            using (var fileStream = new FileStream(Path.Combine(_directoryPath, path), FileMode.CreateNew))
            {
                CopyTo(stream, fileStream);
            }
        }

        protected override void AddFiles(IEnumerable<string> paths, string directory)
        {
            string fileDirectory = Path.Combine(_directoryPath, directory);
            if (!Directory.Exists(fileDirectory))
            {
                Directory.CreateDirectory(fileDirectory);
            }

            foreach (var filePath in paths)
            {
                // Only the source file name is kept. File.Copy without overwrite throws if two
                // sources share a name, for example two files named scan.pdf.
                File.Copy(filePath, Path.Combine(_directoryPath, Path.Combine(directory, Path.GetFileName(filePath))));
            }
        }

        protected override void Save()
        {
        }

        /// <summary>
        /// Copies from the input's current position to its end in 16 KB chunks. Neither stream is
        /// disposed here.
        /// </summary>
        private static void CopyTo(Stream input, Stream output)
        {
            byte[] buffer = new byte[16 * 1024];
            int read;
            while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
            {
                output.Write(buffer, 0, read);
            }
        }
    }
}
