using System.Drawing;
using System.Windows.Forms;
using GabinetModule.UI.Controls.ValidatingControls;
using renneMex.Controls.Controls;
using Xunit;

namespace LorveZo.Tests.GabinetModuleUI
{
    /// <summary>
    /// The number fields of the staff and cell dialogs (PESEL, NIP, REGON, bank account): when the user
    /// leaves one, a number with a wrong check digit turns its border red and shows the error button.
    /// </summary>
    [Collection("Meds panel")]
    public class ValidatingFieldsTests
    {
        [Theory]
        [InlineData(typeof(PeselTextBox), "02070803628", "02070803627")]
        [InlineData(typeof(NipTextBox), "5260250274", "5260250275")]
        [InlineData(typeof(RegonTextBox), "123456785", "123456786")]
        [InlineData(typeof(AccountNumberTextBox), "61109010140000071219812874", "61109010140000071219812875")]
        public void LeavingANumberField_MarksAWrongNumberAndClearsTheMarkForARightOne(System.Type type, string right, string wrong)
        {
            using (var form = new Form())
            {
                var box = (AbstractValidationgTextBox)System.Activator.CreateInstance(type);
                var next = new TextBox { Top = 40 };
                form.Controls.AddRange(new Control[] { box, next });
                form.Show();

                box.Focus();
                box.Text = wrong;
                next.Focus();
                Application.DoEvents();
                Assert.Equal(Color.Red, box.StateCommon.Border.Color1);
                Assert.True(box.ButtonSpecs[0].Visible);
                Assert.Equal(box.GetErrorDescription(), box.ButtonSpecs[0].ToolTipBody);

                box.Focus();
                box.Text = right;
                next.Focus();
                Application.DoEvents();
                Assert.Equal(Color.Empty, box.StateCommon.Border.Color1);
                Assert.False(box.ButtonSpecs[0].Visible);
            }
        }
    }
}
