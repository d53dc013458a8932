using EDM2Export.Interfaces.Orders;
using EDM2Export.Interfaces.Patient;
using EHR.Import.Api.Orders;
using EHR.Import.Api.Patients;
using Diagnosis = EHR.Import.Api.Patients.Diagnosis;

namespace EDM2Export.Repairers
{
    /// <summary>
    /// ICD-10 codes of the patient's diagnoses that the dictionary does not know.
    /// </summary>
    public class PatientDiagnosisCodeValidator : DiagnosisValidator<ExportPatient, Patient, Diagnosis[], Diagnosis>
    {
        public PatientDiagnosisCodeValidator() : base(p => p.Diagnoses, d => d.Icd10Code)
        {
        }
    }

    public class FamilyDiagnosesValidator : DiagnosisValidator<ExportPatient, Patient, FamilyHistoryEntry[], FamilyHistoryEntry>
    {
        public FamilyDiagnosesValidator() : base(p => p.FamilyHistoryEntries, e => e.Icd10Code)
        {
        }
    }

    public class VisitDiagnosisValidator : DiagnosisValidator<ExportVisit, EHR.Import.Api.Orders.Visit, EHR.Import.Api.Orders.Diagnosis[], EHR.Import.Api.Orders.Diagnosis>
    {
        public VisitDiagnosisValidator() : base(v => v.Diagnoses, d => d.Icd10Code)
        {
        }
    }
}

namespace EDM2Export.Repairers.Icd9
{
    /// <summary>
    /// ICD-9 codes of the visit's interventions that the dictionary does not know.
    /// </summary>
    public class InterventionsIcd9Validator : AbstractIcd9Validator<ExportVisit, EHR.Import.Api.Orders.Visit, Intervention[], Intervention>
    {
        public InterventionsIcd9Validator() : base(v => v.Interventions, i => i.Icd9Code)
        {
        }
    }
}
