/*
 * Account-number input that limits typing with a grouped digit mask and passes its text to a
 * shared validator.
 */
using System.Windows.Forms;
using renneMex.Controls.Controls;
using Validators_MP;

namespace GabinetModule.UI.Controls.ValidatingControls
{
    public class AccountNumberTextBox : AbstractValidationgTextBox
    {
        public AccountNumberTextBox()
            : base()
        {
            // Two digits then six groups of four, 26 digits in all, separated by literal dashes.
            this.Mask = "00-0000-0000-0000-0000-0000-0000";
        }

        public override string GetErrorDescription()
        {
            return "Numer konta musi posiadać ściśle określony format";
        }

        public override bool IsValid()
        {
            return Validators_MP.Validators.IsCorrectAccountNumber(this.Text, true);
        }
    }
}
