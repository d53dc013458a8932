/*
 * REGON input for the fourteen-digit form, where a fourteen-place mask limits entry and a shared
 * validator decides validity.
 */
using System.Windows.Forms;
using renneMex.Controls.Controls;

namespace GabinetModule.UI.Controls.ValidatingControls
{
    public class Regon14TextBox : AbstractValidationgTextBox
    {
        public Regon14TextBox()
            : base()
        {
            this.Mask = "99999999999999";
        }

        public override string GetErrorDescription()
        {
            return "Numer REGON musi zawierać 14 cyfr i mieć poprawną sumę kontrolną";
        }

        public override bool IsValid()
        {
            // Uses the 14-digit check, unlike RegonTextBox, which calls the general REGON check.
            return Validators_MP.Validators.IsCorrectRegon14Number(this.Text, true);
        }
    }
}
