/*
 * Immutable result of drug quantity parsing: a unit, a count, and optional active-substance text.
 */
using EHR.Import.Api.Patients;

namespace EDM2Export.Interfaces.Orders
{
    public class DrugQuantity
    {
        public DrugQuantity(QuantityUnit quantityUnit, int quantity, string activeSubstanceQuantity)
        {
            Quantity = quantity;
            QuantityUnit = quantityUnit;
            ActiveSubstanceQuantity = activeSubstanceQuantity;
        }

        public QuantityUnit QuantityUnit { get; private set; }
        public int Quantity { get; private set; }
        /// <summary>
        /// Null when the parsed text had no parenthesised part.
        /// </summary>
        public string ActiveSubstanceQuantity { get; private set; }
    }
}
