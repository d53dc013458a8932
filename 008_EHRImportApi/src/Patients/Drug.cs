/*
 * Defines the drug descriptions used in patient imports: an abstract base with a name and
 * substance flags, a RegularDrug with form, pack and dose, and a CustomisedDrug built from named
 * ingredients. Each level adds computed flags that tie its fields to the psychotropic marker.
 */
using EHR.Import.Api.Validation;

namespace EHR.Import.Api.Patients
{
    public abstract class Drug : ImportData
    {
        [Required]
        public string Name { get; set; }

        public bool IsRpw { get; set; }

        public bool IsLz { get; set; }

        public bool ContainsPsychotropicOrIntoxicantSubstances { get; set; }

        /// <summary>
        /// True when IsRpw is set while ContainsPsychotropicOrIntoxicantSubstances is not; with
        /// both set, or with IsRpw clear, it is false.
        /// </summary>
        [False]
        public bool IsRpwAndContainsNoPsychotropicOrIntoxicantSubstances =>
            IsRpw && !ContainsPsychotropicOrIntoxicantSubstances;
    }

    public class RegularDrug : Drug
    {
        [Required]
        public string Form { get; set; }

        [Required]
        public string Pack { get; set; }

        public string Dose { get; set; }
        
        /// <summary>
        /// Sits beside the inherited base check; this one is true when the drug is marked
        /// psychotropic or intoxicant yet Dose is null.
        /// </summary>
        [False]
        public bool ContainsPsychotropicOrIntoxicantSubstancesAndHasNoDose =>
            ContainsPsychotropicOrIntoxicantSubstances && Dose == null;
    }

    public class CustomisedDrug : Drug
    {
        [Required]
        public Ingredient[] Ingredients { get; set; }

        [Required]
        public string Form { get; set; }
    }

    /// <summary>
    /// One component of a CustomisedDrug, with its name and quantity both kept as required strings.
    /// </summary>
    public class Ingredient : ImportData
    {
        [Required]
        public string Name { get; set; }

        [Required]
        public string Quantity { get; set; }
    }
}
