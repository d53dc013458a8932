/*
 * PESEL input that masks entry to eleven digit places and checks it with a dedicated PESEL
 * validator class, unlike the general Validators class used by the other boxes.
 */
using System.Windows.Forms;
using renneMex.Controls.Controls;

namespace GabinetModule.UI.Controls.ValidatingControls
{
    public class PeselTextBox : AbstractValidationgTextBox
    {
        public PeselTextBox()
            : base()
        {
            this.Mask = "99999999999";
        }

        public override string GetErrorDescription()
        {
            return "Numer PESEL musi zawierać 11 cyfr i mieć poprawną sumę kontrolną";
        }

        public override bool IsValid()
        {
            return Validators_MP.PeselValidator.IsCorrectPeselNumber(this.Text, true);
        }

    }
}
