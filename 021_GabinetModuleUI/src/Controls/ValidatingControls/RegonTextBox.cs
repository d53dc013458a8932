/*
 * REGON input for either length, whose text goes to the general REGON check rather than a
 * length-specific one.
 */
using System.Windows.Forms;
using renneMex.Controls.Controls;

namespace GabinetModule.UI.Controls.ValidatingControls
{
    public class RegonTextBox : AbstractValidationgTextBox
    {
        public RegonTextBox()
            : base()
        {
            // Fourteen places fit the long form, and a nine-digit entry leaves five places unused.
            this.Mask = "99999999999999";
        }

        public override string GetErrorDescription()
        {
            return "Numer REGON musi zawierać 9 lub 14 cyfr i mieć poprawną sumę kontrolną";
        }

        public override bool IsValid()
        {
            return Validators_MP.Validators.IsCorrectRegonNumber(this.Text, true);
        }
    }
}
