using GabinetModule.UI.Dialogs.Structure;
using renneMex.Controls.Controls;
using Xunit;

namespace LorveZo.Tests.GabinetModuleUI
{
    /// <summary>
    /// The new prescription numbers dialog (NewRecNumbers): a range given by its first number and a count.
    /// </summary>
    [Collection("Meds panel")]
    public class NewRecNumbersTests
    {
        [Fact]
        public void RangeByCount_LastNumberCarriesItsOwnCheckDigit()
        {
            using (var dialog = new NewRecNumbers())
            {
                // A range (not one number), given by its count.
                ((DefaultRadioButton)Meds.MedsModuleTests.Private(dialog, "defaultRadioButton2")).Checked = true;
                ((DefaultRadioButton)Meds.MedsModuleTests.Private(dialog, "countRadioButton")).Checked = true;
                ((DefaultTextBox)Meds.MedsModuleTests.Private(dialog, "startNumberTextBox")).Text = "0101000000000000009850";
                ((DefaultNumericUpDown)Meds.MedsModuleTests.Private(dialog, "countNumericUpDown")).Value = 3;

                // The third number of the range, as the NFZ's numbers file lists it (PrescNumbersFileTests).
                Assert.Equal("0101000000000000010056", dialog.LastNumber);
            }
        }
    }
}
