using System.Reflection;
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
                BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
                // A range (not one number), given by its count.
                ((DefaultRadioButton)typeof(NewRecNumbers).GetField("defaultRadioButton2", flags).GetValue(dialog)).Checked = true;
                ((DefaultRadioButton)typeof(NewRecNumbers).GetField("countRadioButton", flags).GetValue(dialog)).Checked = true;
                ((DefaultTextBox)typeof(NewRecNumbers).GetField("startNumberTextBox", flags).GetValue(dialog)).Text = "0101000000000000009850";
                ((DefaultNumericUpDown)typeof(NewRecNumbers).GetField("countNumericUpDown", flags).GetValue(dialog)).Value = 3;

                // The third number of the range, as the NFZ's numbers file lists it (PrescNumbersFileTests).
                Assert.Equal("0101000000000000010056", dialog.LastNumber);
            }
        }
    }
}
