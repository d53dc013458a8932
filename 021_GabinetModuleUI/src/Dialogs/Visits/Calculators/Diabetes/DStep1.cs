using System.Drawing;
using System.Windows.Forms;
using GabinetDAO.UIObjects.Calculators;
using renneMex.Controls.Controls;

namespace GabinetModule.UI.Dialogs.Visits.Calculators.Diabetes
{
    /// <summary>
    /// Step 1 of the first diabetes wizard: the type of the patient's diabetes.
    /// </summary>
    public class DStep1 : CustomCalculatorsControl
    {
        private readonly ElementHeader elementHeader1;
        private readonly DefaultPanel defaultPanel1;
        private readonly DefaultRadioButton[] typeRadioButtons;

        public DStep1()
        {
            elementHeader1 = new ElementHeader
            {
                Dock = DockStyle.Top,
                Header = "Typ cukrzycy",
                Description = "Na jaki typ cukrzycy choruje pacjent?",
                Notes = " "
            };
            defaultPanel1 = new DefaultPanel { Dock = DockStyle.Top, Height = 85 };
            typeRadioButtons = new[]
            {
                new DefaultRadioButton { Text = "1", Location = new Point(50, 3), AutoSize = true },
                new DefaultRadioButton { Text = "2", Location = new Point(50, 29), AutoSize = true },
                new DefaultRadioButton { Text = "inny", Location = new Point(50, 55), AutoSize = true }
            };
            defaultPanel1.Controls.AddRange(typeRadioButtons);
            Controls.Add(defaultPanel1);
            Controls.Add(elementHeader1);
        }

        public override bool ValidateData()
        {
            foreach (DefaultRadioButton button in typeRadioButtons)
            {
                if (button.Checked)
                {
                    ((DiabData)Data).S1Type = button.Text;
                    return true;
                }
            }

            using (HelpMessageBox hmb = new HelpMessageBox())
            {
                hmb.ShowErrorDialog("Należy uzupełnić wszystkie dane.");
            }
            return false;
        }
    }
}
