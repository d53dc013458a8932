/*
 * Prescription holding either regular drugs or one customised drug. Two derived flags catch both
 * kinds present or neither, and a null RegularDrugs array counts the same as an empty one.
 */
using System.Linq;
using EHR.Import.Api.Validation;

namespace EHR.Import.Api.Orders
{
    public class Prescription : ImportData
    {
        public string Number { get; set; }

        public PrescribedRegularDrug[] RegularDrugs { get; set; }

        public PrescribedCustomisedDrug CustomisedDrug { get; set; }

        /// <summary>
        /// Example: two regular drugs plus a customised drug gives true; an empty array plus a
        /// customised drug gives false.
        /// </summary>
        [False] public bool ContainsTooManyDrugs => (this.RegularDrugs?.Any() ?? false) && this.CustomisedDrug != null;

        [False] public bool ContainsNoDrugs => !(this.RegularDrugs?.Any() ?? false) && this.CustomisedDrug == null;
    }

    /// <summary>
    /// Drug fields: a required dosage, two payment level values and the Cito flag.
    /// </summary>
    public class PrescribedDrug : ImportData
    {
        [Required] public string Dosage { get; set; }

        public PaymentLevel PaymentLevel { get; set; }

        public SimplePaymentLevel SimplePaymentLevel { get; set; }

        public bool Cito { get; set; }
    }
}
