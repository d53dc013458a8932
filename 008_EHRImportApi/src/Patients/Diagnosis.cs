/*
 * Patient diagnosis with an ICD-10 code, optional start and end dates and a Passed flag. Derived
 * flags catch an end date on a diagnosis that has not passed, and reversed dates.
 */
using EHR.Import.Api.Commons;
using EHR.Import.Api.Validation;

namespace EHR.Import.Api.Patients
{
    public class Diagnosis : ImportData
    {
        [Required] public string Icd10Code { get; set; }

        public string Comment { get; set; }

        public Date? StartDate { get; set; }

        public bool Passed { get; set; }

        public Date? EndDate { get; set; }

        [False] public bool NotPassedDiagnosisHasEndValue => !Passed && EndDate != null;

        /// <summary>
        /// Needs both dates: a start later than the end gives true, and a missing date gives false.
        /// </summary>
        [False] public bool StartDateAfterEndDate => StartDate != null && EndDate != null && StartDate.Value > EndDate.Value;
    }
}
