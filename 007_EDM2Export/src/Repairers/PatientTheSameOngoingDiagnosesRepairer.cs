/*
 * Repairs a patient who has the same ongoing diagnosis twice by keeping one diagnosis per ICD-10
 * code: the earliest started. The warning lists every diagnosis from before the change.
 * SimulateRepair returns the same list without modifying the patient.
 */
using System.Linq;
using EDM2Export.Common;
using EDM2Export.Interfaces;
using EDM2Export.Interfaces.Patient;
using EDM2Export.Interfaces.Users;
using EHR.Import.Api;
using EHR.Import.Api.Commons;
using EHR.Import.Api.Patients;
using EHR.Import.Api.Validation;

namespace EDM2Export.Repairers
{
    public class PatientTheSameOngoingDiagnosesRepairer : AbstractPropertyRepairer<Patient, bool>
    {
        public PatientTheSameOngoingDiagnosesRepairer() : base(p => p.HasTheSameOngoingDiagnoseTwoTimes)
        {
        }

        private readonly string _repairDescription;


        public override ExportWarning Repair(ExportElement<Patient> element, ExportUser exportUser, PathElement[] path)
        {
            if (element == null || element.Element == null)
                return null;

            Patient patientValue = element.Element;
            // Keeps a reference to the original array because Diagnoses is replaced next, and the
            // warning must describe the list before deduplication.
            Diagnosis[] oldDiagnoses = patientValue.Diagnoses;
            patientValue.Diagnoses = RemoveDuplicatedDiagnoses(patientValue.Diagnoses);

            return new ExportWarning(HowWasFixed.ChangedValue, _repairDescription, false,
                GetAllDiagnosisText(oldDiagnoses));
        }

        private string GetAllDiagnosisText(Diagnosis[] diagnoses)
        {
            // Each diagnosis becomes "Kod: code, dodane start date", and entries are joined by a
            // comma and CRLF. So every line except the last ends with a comma.
            return string.Join(",\r\n", (from d in diagnoses
                select string.Format("Kod: {0}, dodane {1}", d.Icd10Code, d.StartDate)).ToArray());
        }

        public override ExportWarning SimulateRepair(ExportElement<Patient> element, ExportUser exportUser, PathElement[] path)
        {
            if (element == null || element.Element == null)
                return null;

            Patient patientValue = element.Element;
            return new ExportWarning(HowWasFixed.ChangedValue, _repairDescription, true,
                GetAllDiagnosisText(patientValue.Diagnoses));
        }

        private Diagnosis[] RemoveDuplicatedDiagnoses(Diagnosis[] diagnosis)
        {
            // Sorts by StartDate, groups by ICD-10 code only, and keeps the first diagnosis of
            // each group. OrderBy is stable, so ties keep their input order. For example, codes A
            // (start 3), B (start 1), A (start 2) sort to A2, B1, A3 and become [B1, A2]. Grouping
            // ignores ongoing status, so any repeated code collapses.
            var groupedDiagnosis = from diag in diagnosis.OrderBy(diag => diag.StartDate)
                group new {diag} by new {Icd10Code = diag.Icd10Code}
                into grp
                select grp.Select(g => g.diag).First();

            return groupedDiagnosis.ToArray();
        }
    }
}
