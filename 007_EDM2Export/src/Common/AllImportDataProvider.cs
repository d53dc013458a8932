using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using EDM2Export.Exceptions;
using EDM2Export.Interfaces;
using EDM2Export.Interfaces.Files;
using EDM2Export.Interfaces.Guardian;
using EDM2Export.Interfaces.Orders;
using EDM2Export.Interfaces.Patient;
using EDM2Export.Interfaces.Users;
using EDM2Export.Interfaces.Workhours;
using EDM2Export.Repairers;
using EDM2Export.Validators;
using EHR.Import.Api;
using EHR.Import.Api.File;

namespace EDM2Export.Common
{
    /// <summary>
    /// Drives the export: reads the structure, users, patients with their visits and files,
    /// guardians and schedules from the exporting program, validates each (repairing what the
    /// repairers can, or only simulating the repair), reports every error, and writes the valid
    /// elements into an import directory.
    /// </summary>
    public class AllImportDataProvider
    {
        private readonly IExport _export;
        private readonly PatientRepairer _patientRepairer;
        private readonly VisitsRepairer _visitsRepairer;
        private readonly WorkhoursRepairer _workhoursRepairer = new WorkhoursRepairer();
        private readonly SubjectValidator _subjectValidator = new SubjectValidator();
        private readonly PracticeValidator _practiceValidator = new PracticeValidator();
        private readonly SpecialitiesValidator _specialitiesValidator = new SpecialitiesValidator();

        public AllImportDataProvider(IExport export, IRepairerEHRDataProvider repairer)
        {
            _export = export;
            _patientRepairer = new PatientRepairer(repairer);
            _visitsRepairer = new VisitsRepairer(repairer);
        }

        public bool ValidateUser()
        {
            return _export.ValidateUser();
        }

        public int CountAllPatients(IProgress<MappingProgress> progress)
        {
            progress.Report(new MappingProgress { Type = MappingProgress.CurrentType.Patient, CurrentTypeName = "Liczenie pacjentów" });
            return _export.CountAllPatients();
        }

        /// <summary>
        /// Validates everything; repairs are only simulated, so nothing is changed or written.
        /// </summary>
        public void ValidateAll(IProgress<MappingProgress> progress, IProgress<InternalValidationError> errors, MPCancellationToken token)
        {
            Run(null, true, progress, errors, token);
        }

        /// <summary>
        /// Writes every valid element into folderPath; with tryRepair the repairers mend the
        /// elements first, otherwise their repairs are only simulated and the elements stay out.
        /// </summary>
        public void ExportAllValid(bool tryRepair, IProgress<MappingProgress> progress, IProgress<InternalValidationError> errors, string folderPath, MPCancellationToken token)
        {
            Run(new ImportDataDirectoryCreator(folderPath), !tryRepair, progress, errors, token);
        }

        private void Run(BaseImportDataCreator creator, bool simulateOnly, IProgress<MappingProgress> progress, IProgress<InternalValidationError> errors, MPCancellationToken token)
        {
            progress.Report(new MappingProgress { Type = MappingProgress.CurrentType.Structure, CurrentTypeName = "Struktura organizacyjna" });
            var subjects = _export.GetSubjects()
                .Where(s => Report(errors, ExportElementsValidators.Validate(s.StructureItem, s.Name).Concat(_subjectValidator.ValidateSubject(s.StructureItem, s.Name))))
                .ToArray();
            var practices = _export.GetPractices()
                .Where(p => Report(errors, ExportElementsValidators.Validate(p.StructureItem, p.Name).Concat(_practiceValidator.ValidatePractice(p.StructureItem, p.Name))))
                .ToArray();
            var branoMexs = _export.GetBranoMexs()
                .Where(b => Report(errors, ExportElementsValidators.Validate(b.StructureItem, b.Name)))
                .ToArray();
            var hcpIds = subjects.Select(s => s.StructureId)
                .Concat(practices.Select(p => p.StructureId))
                .Concat(branoMexs.Select(b => b.StructureId))
                .ToArray();

            progress.Report(new MappingProgress { Type = MappingProgress.CurrentType.Structure, CurrentTypeName = "Użytkownicy" });
            var users = _export.GetUsers(hcpIds)
                .Where(u => Report(errors, u.Validate().Concat(_specialitiesValidator.ValidateUserSpec(u, simulateOnly))))
                .ToArray();
            var currentUser = _export.GetCurrentUser();
            var exportUser = users.FirstOrDefault(u => u.UserId != null && u.UserId.GetId() == currentUser.GetId());
            if (exportUser == null)
            {
                throw new ExportUserNotValidException(currentUser);
            }
            var physicians = users.OfType<ExportPhysician>().ToArray();

            if (creator != null)
            {
                creator.AddSubjects(subjects.Select(s => s.StructureItem));
                creator.AddPractices(practices.Select(p => p.StructureItem));
                creator.AddBranoMexs(branoMexs.Select(b => b.StructureItem));
                creator.AddUsers(users.Select(u => u.Element));
            }

            var allValidPatients = new List<ExportPatient>();
            foreach (var hcpId in hcpIds)
            {
                var validPatients = new List<ExportPatient>();
                foreach (var displayPatient in _export.GetPatients(hcpId))
                {
                    if (token.IsCancellationRequested)
                        return;
                    progress.Report(new MappingProgress { Type = MappingProgress.CurrentType.Patient, CurrentTypeName = "Pacjent", CurrentValueDescription = displayPatient.Name });
                    var patient = _export.GetPatient(displayPatient);
                    if (Report(errors, _patientRepairer.ValidateAndRepair(patient, exportUser, simulateOnly)))
                    {
                        patient.UpdatePatientId();
                        var visits = _export.GetVisits(patient, hcpId, users, creator == null)
                            .Where(v => Report(errors, _visitsRepairer.ValidateAndRepair(v, exportUser, simulateOnly)))
                            .ToArray();
                        if (creator != null)
                        {
                            creator.AddPatients(new[] { patient.Element });
                            creator.AddVisits(visits.Select(v => v.Element));
                            var references = patient.ExportFiles.Concat(visits.SelectMany(v => v.ExportFiles)).OfType<ExportReferenceFile>();
                            foreach (var file in _export.GetFiles(references))
                            {
                                if (Report(errors, file.Validate()))
                                {
                                    creator.AddFile(file.Element.FileId, new MemoryStream(file.SmallFileContent));
                                }
                                file.Dispose();
                            }
                        }
                        validPatients.Add(patient);
                    }
                    progress.Report(new MappingProgress { Type = MappingProgress.CurrentType.SingleExport, CurrentTypeName = "Pacjent", CurrentValueDescription = displayPatient.Name });
                }

                progress.Report(new MappingProgress { Type = MappingProgress.CurrentType.Term, CurrentTypeName = "Terminarz", CurrentValueDescription = hcpId.Name });
                var workhours = _export.GetWorkhours(validPatients, hcpId, physicians)
                    .Select(w => new ValidatedWorkhours(w, w.Validate()));
                if (!simulateOnly)
                {
                    workhours = _workhoursRepairer.TryRepair(workhours);
                }
                var validWorkhours = workhours.Where(w => Report(errors, w.ExportErrors) && w.IsValid()).ToArray();
                progress.Report(new MappingProgress { Type = MappingProgress.CurrentType.OffHours, CurrentTypeName = "Wizyty poza godzinami pracy", CurrentValueDescription = hcpId.Name });
                var offHours = _export.GetOffHours(validPatients, hcpId, physicians)
                    .Where(o => Report(errors, o.Validate()))
                    .ToArray();
                if (creator != null)
                {
                    creator.AddWorkhours(validWorkhours.Select(w => w.Workhours.Element));
                    creator.AddWorkhours(offHours.Select(o => o.Element));
                }
                allValidPatients.AddRange(validPatients);
            }

            progress.Report(new MappingProgress { Type = MappingProgress.CurrentType.Guardian, CurrentTypeName = "Opiekunowie" });
            var guardians = _export.GetGuardians(allValidPatients)
                .Where(g => Report(errors, g.Validate()))
                .ToArray();
            if (creator != null)
            {
                creator.AddGuardianships(guardians.Select(g => g.Element));
            }
        }

        /// <summary>
        /// Reports each error; true when none of them is critical.
        /// </summary>
        private static bool Report(IProgress<InternalValidationError> errors, IEnumerable<InternalValidationError> found)
        {
            var valid = true;
            foreach (var error in found)
            {
                errors.Report(error);
                valid &= error.Level != InternalValidationError.ErrorLevel.Critical;
            }
            return valid;
        }
    }
}
