/*
 * Writes import data into a store laid out as one directory per kind. Each element is serialized
 * to bytes and stored as its own entry, named by a new GUID, under the directory for its kind;
 * attachments go under the attachments directory. Subclasses supply the storage through AddEntry,
 * AddFiles and Save. Every public add method ends with Save, so each batch is persisted before the
 * call returns.
 */
namespace EHR.Import.Api.File
{
    using System;
    using System.Collections.Generic;
    using System.IO;

    using EHR.Import.Api.Commons;
    using EHR.Import.Api.Guardianships;
    using EHR.Import.Api.Orders;
    using EHR.Import.Api.Patients;
    using EHR.Import.Api.Scheduler;
    using EHR.Import.Api.Structure.Practices;
    using EHR.Import.Api.Structure.BranoMexs;
    using EHR.Import.Api.Structure.Subjects;
    using EHR.Import.Api.Users;

    public abstract class BaseImportDataCreator
    {
        /// <summary>
        /// Same serializer type the reader creates, so stored entries deserialize back into the
        /// same types.
        /// </summary>
        private readonly IImportDataSerializer _importDataSerializer = new JsonImportDataSerializer();

        public void AddPractices(IEnumerable<Practice> practices)
        {
            AddElements(practices, ImportDataFileDirectories.Practices);
        }

        public void AddSubjects(IEnumerable<Subject> subjects)
        {
            AddElements(subjects, ImportDataFileDirectories.Subjects);
        }

        public void AddBranoMexs(IEnumerable<BranoMex> branoMexs)
        {
            AddElements(branoMexs, ImportDataFileDirectories.BranoMexs);
        }

        public void AddGuardianships(IEnumerable<Guardianship> guardianships)
        {
            AddElements(guardianships, ImportDataFileDirectories.Guardianships);
        }

        public void AddVisits(IEnumerable<Visit> visits)
        {
            AddElements(visits, ImportDataFileDirectories.Visits);
        }

        public void AddPatients(IEnumerable<Patient> patients)
        {
            AddElements(patients, ImportDataFileDirectories.Patients);
        }

        public void AddWorkhours(IEnumerable<Workhours> workhours)
        {
            AddElements(workhours, ImportDataFileDirectories.Workhours);
        }

        /// <summary>
        /// Despite sharing the AddWorkhours name, this overload stores appointments under the
        /// off-hours appointments directory, which is the one GetOffHoursAppointments reads.
        /// </summary>
        public void AddWorkhours(IEnumerable<OffHoursAppointment> appointments)
        {
            AddElements(appointments, ImportDataFileDirectories.OffHoursAppointments);
        }

        public void AddUsers(IEnumerable<User> users)
        {
            AddElements(users, ImportDataFileDirectories.Users);
        }

        public void AddFiles(IEnumerable<string> paths)
        {
            AddFiles(paths, ImportDataFileDirectories.Attachments);
            Save();
        }

        public void AddFile(FileId id, Stream content)
        {
            // The entry name is the attachments directory plus the raw id, for example
            // "Attachments/a.pdf" for id "a.pdf", which is the name GetFile builds from the same
            // id.
            AddEntry(ImportDataFileDirectories.Attachments + "/" + id.Id, content);
            Save();
        }

        /// <summary>
        /// All elements are added before a single Save. If a null element appears partway through,
        /// earlier elements have been added but Save is not reached.
        /// </summary>
        private void AddElements<T>(IEnumerable<T> elements, string directory) where T : IImportData
        {
            foreach (var element in elements)
            {
                AddElement(element, directory);
            }

            Save();
        }

        private void AddElement<T>(T element, string directory) where T : IImportData
        {
            if (element == null)
            {
                throw new ArgumentNullException();
            }

            // A fresh GUID per element keeps entry names unique, so equal elements in the input
            // become separate entries rather than replacing each other.
            AddEntry(directory + "/" + Guid.NewGuid(), _importDataSerializer.Serialize(element));
        }

        protected abstract void AddEntry(string path, byte[] bytes);

        protected abstract void AddEntry(string path, Stream stream);

        protected abstract void AddFiles(IEnumerable<string> paths, string directory);

        protected abstract void Save();
    }
}
