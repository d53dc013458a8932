/*
 * Read-only view of a patient diagnosis: ICD-10 kind, code and name, suspicion and past flags,
 * comment, optional start and end dates.
 */
using System;

namespace GabinetExport.EntityReaders.Patient
{
    public interface DiagnosisBase
    {
        string Icd10KindName { get; }

        string Icd10Code { get; }

        string Icd10Name { get; }

        bool IsSuspiction { get; }

        string Comment { get; }

        DateTime? StartDate { get; }

        DateTime? EndDate { get; }

        bool IsPast { get; }
    }
}
