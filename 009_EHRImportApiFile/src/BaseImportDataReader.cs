/*
 * Reads back import data stored as one directory per kind. Each Get method lists the files under
 * one directory, skips any path in the excludes set, and deserializes each file into an
 * ImportElement paired with its path. Subclasses supply the listing through GetFiles and the
 * opening through GetStream for a concrete store. Attachments are exposed by file name as FileId
 * and opened as raw streams.
 */
namespace EHR.Import.Api.File
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;

    using EHR.Import.Api.Commons;
    using EHR.Import.Api.Guardianships;
    using EHR.Import.Api.Orders;
    using EHR.Import.Api.Patients;
    using EHR.Import.Api.Scheduler;
    using EHR.Import.Api.Structure.Practices;
    using EHR.Import.Api.Structure.BranoMexs;
    using EHR.Import.Api.Structure.Subjects;
    using EHR.Import.Api.Users;

    public abstract class BaseImportDataReader
    {
        /// <summary>
        /// Matched exactly against the path strings GetFiles yields, so excludes must use the same
        /// form that the concrete reader returns.
        /// </summary>
        private readonly HashSet<string> _excludes;
        private readonly IImportDataSerializer _importDataSerializer = new JsonImportDataSerializer();

        public BaseImportDataReader(IEnumerable<string> excludes)
        {
            // The caller's sequence is copied, so duplicates collapse and later changes to it have
            // no effect; a null sequence makes the HashSet constructor throw.
            _excludes = new HashSet<string>(excludes);
        }

        public IEnumerable<string> GetExcludedPaths()
        {
            return _excludes;
        }

        public IEnumerable<ImportElement<Practice>> GetPractices()
        {
            return GetElements<Practice>(ImportDataFileDirectories.Practices);
        }

        public IEnumerable<ImportElement<Subject>> GetSubjects()
        {
            return GetElements<Subject>(ImportDataFileDirectories.Subjects);
        }

        public IEnumerable<ImportElement<BranoMex>> GetBranoMexs()
        {
            return GetElements<BranoMex>(ImportDataFileDirectories.BranoMexs);
        }

        public IEnumerable<ImportElement<Guardianship>> GetGuardianships()
        {
            return GetElements<Guardianship>(ImportDataFileDirectories.Guardianships);
        }

        public IEnumerable<ImportElement<Visit>> GetVisits()
        {
            return GetElements<Visit>(ImportDataFileDirectories.Visits);
        }

        public IEnumerable<ImportElement<Patient>> GetPatients()
        {
            return GetElements<Patient>(ImportDataFileDirectories.Patients);
        }

        public IEnumerable<ImportElement<Workhours>> GetWorkhours()
        {
            return GetElements<Workhours>(ImportDataFileDirectories.Workhours);
        }

        public IEnumerable<ImportElement<OffHoursAppointment>> GetOffHoursAppointments()
        {
            return GetElements<OffHoursAppointment>(ImportDataFileDirectories.OffHoursAppointments);
        }

        public IEnumerable<ImportElement<User>> GetUsers()
        {
            return GetElements<User>(ImportDataFileDirectories.Users);
        }

        public IEnumerable<FileId> GetFiles()
        {
            // Only the last path segment becomes the id, which is the name GetFile appends to the
            // attachments directory.
            return GetFiles(ImportDataFileDirectories.Attachments)
                    .Select(x => new FileId() { Id = Path.GetFileName(x) });
        }

        public Stream GetFile(FileId id)
        {
            return GetStream(ImportDataFileDirectories.Attachments + "/" + id.Id);
        }

        /// <summary>
        /// This runs as an iterator, so nothing is listed or read until enumeration. Each stream is
        /// disposed when the consumer advances to the next element or stops.
        /// </summary>
        private IEnumerable<ImportElement<T>> GetElements<T>(string directory) where T : IImportData
        {
            foreach (var path in GetFiles(directory).Where(x => !_excludes.Contains(x)))
            {
                using (var stream = GetStream(path))
                {
                    yield return new ImportElement<T>()
                    {
                        Data = _importDataSerializer.Deserialize<T>(ReadFully(stream)),
                        FilePath = path
                    };
                }
            }
        }

        /// <summary>
        /// Directory relative path
        /// </summary>
        /// <param name="directory">Directory path</param>
        /// <returns>List of file paths in directory</returns>
        protected abstract IEnumerable<string> GetFiles(string directory);

        protected abstract Stream GetStream(string filePath);

        protected byte[] ReadFully(Stream input)
        {
            // Copies in 16 KB chunks until Read returns 0. The whole content is held in memory
            // before it is returned.
            byte[] buffer = new byte[16 * 1024];
            using (var ms = new MemoryStream())
            {
                int read;
                while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
                {
                    ms.Write(buffer, 0, read);
                }

                return ms.ToArray();
            }
        }
    }
}
