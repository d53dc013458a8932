/*
 * REGON input for the nine-digit form, where a nine-place mask limits entry and a shared validator
 * decides validity.
 */
using System.Windows.Forms;
using renneMex.Controls.Controls;

namespace GabinetModule.UI.Controls.ValidatingControls
{
    public class Regon9TextBox : AbstractValidationgTextBox
    {
        public Regon9TextBox()
            : base()
        {
            this.Mask = "999999999";
        }

        public override string GetErrorDescription()
        {
            return "Numer REGON musi zawierać 9 cyfr i mieć poprawną sumę kontrolną";
        }

        public override bool IsValid()
        {
            // The nine-place mask cannot hold a 14-digit REGON, so this box serves only the short
            // form.
            return Validators_MP.Validators.IsCorrectRegon9Number(this.Text, true);
        }
    }
}
