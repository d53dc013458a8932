/*
 * Alternative to a Name in Patient.IdentificationData, with patient number, year, kind and a
 * required unidentification reason.
 */
using EHR.Import.Api.Validation;

namespace EHR.Import.Api.Patients
{
    public class UnidentifiedPatientData : ImportData
    {
        public int PatientNo { get; set; }

        public int Year { get; set; }

        public UnidentifiedPatientKind Kind { get; set; }

        [Required] public string UnidentificationReason { get; set; }
    }
}
