/*
 * Holds the required reason and information source for deactivating a patient record.
 */
using EHR.Import.Api.Validation;

namespace EHR.Import.Api.Patients
{
    public class DeactivationData : ImportData
    {
        [Required]
        public string Reason { get; set; }

        [Required]
        public string InformationSource { get; set; }
    }
}
