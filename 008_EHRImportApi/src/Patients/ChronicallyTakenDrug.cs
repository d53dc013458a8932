/*
 * Describes a drug a patient takes long term: the abstract base holds the required dosage, and two
 * concrete forms point either at a RegularDrug with quantity data or at a CustomisedDrug.
 */
using System;
using EHR.Import.Api.Validation;

namespace EHR.Import.Api.Patients
{
    public abstract class ChronicallyTakenDrug : ImportData
    {
        [Required]
        public string Dosage { get; set; }
    }

    public class ChronicallyTakenRegularDrug : ChronicallyTakenDrug
    {
        [Required]
        public RegularDrug Drug { get; set; }

        public QuantityUnit QuantityUnit { get; set; }

        /// <summary>
        /// Attributed with the range 1 to Int32.MaxValue, so the default 0 and negative values fall
        /// outside it.
        /// </summary>
        [RangedInteger(1, Int32.MaxValue)]
        public int Quantity { get; set; }

        public string ActiveSubstancesQuantity { get; set; }
        
        /// <summary>
        /// True when the referenced drug is flagged as containing psychotropic or intoxicant
        /// substances and ActiveSubstancesQuantity is null; a null Drug makes it false through the
        /// ?? fallback.
        /// </summary>
        [False]
        public bool PsychoDrugWithNoActiveSubstancesQuantity =>
            (Drug?.ContainsPsychotropicOrIntoxicantSubstances ?? false) && ActiveSubstancesQuantity == null;
    }
    
    public class ChronicallyTakenCustomisedDrug : ChronicallyTakenDrug
    {
        [Required]
        public CustomisedDrug Drug { get; set; }
    }
}
