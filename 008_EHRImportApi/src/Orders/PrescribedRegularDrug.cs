/*
 * Prescribes a required regular drug with a quantity unit, a quantity of at least 1, an active
 * substances quantity and a replaceable flag.
 */
using EHR.Import.Api.Validation;

namespace EHR.Import.Api.Orders
{
	public class PrescribedRegularDrug : PrescribedDrug
	{
        [Required]
        public Patients.RegularDrug Drug { get; set; }
        public Patients.QuantityUnit QuantityUnit { get; set; }
        [RangedInteger(1, int.MaxValue)]
        public int Quantity { get; set; }
        public string ActiveSubstancesQuantity { get; set; }
        public bool IsReplaceable { get; set; }
        /// <summary>
        /// Must be false. It is true when Drug contains psychotropic or intoxicant substances but
        /// ActiveSubstancesQuantity is null. A null Drug gives false, and an empty string counts as
        /// provided.
        /// </summary>
        [False]
        public bool PsychoDrugWithNoActiveSubstancesQuantity => Drug?.ContainsPsychotropicOrIntoxicantSubstances == true && ActiveSubstancesQuantity == null;
    }
}
