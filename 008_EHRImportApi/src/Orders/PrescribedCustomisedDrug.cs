/*
 * Prescribes a required customised drug, with optional free-text additional information.
 */
using EHR.Import.Api.Validation;

namespace EHR.Import.Api.Orders
{
    public class PrescribedCustomisedDrug : PrescribedDrug
	{
        [Required]
        public Patients.CustomisedDrug Drug { get; set; }
        public string AdditionalInformations { get; set; }
    }
}
