/*
 * NIP input that masks entry to ten digit places and leaves the validity check to a shared NIP
 * validator.
 */
using System.Windows.Forms;
using renneMex.Controls.Controls;

namespace GabinetModule.UI.Controls.ValidatingControls
{
    public class NipTextBox : AbstractValidationgTextBox
    {
        public NipTextBox()
            : base()
        {
            this.Mask = "9999999999";
        }

        public override string GetErrorDescription()
        {
            // Fixed text, the same whatever part of the input failed.
            return "Numer NIP musi zawierać 10 cyfr i mieć poprawną sumę kontrolną";
        }

        public override bool IsValid()
        {
            return Validators_MP.Validators.IsCorrectNipNumber(this.Text, true);
        }
    }
}
