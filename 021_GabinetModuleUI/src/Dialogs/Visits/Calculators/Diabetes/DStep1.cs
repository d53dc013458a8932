using GabinetDAO.UIObjects.Calculators;
using renneMex.Controls.Controls;

namespace GabinetModule.UI.Dialogs.Visits.Calculators.Diabetes
{
    /// <summary>
    /// Step 1 of the first diabetes wizard: the type of the patient's diabetes.
    /// </summary>
    public partial class DStep1 : CustomCalculatorsControl
    {
        public DStep1()
        {
            InitializeComponent();
        }

        public override bool ValidateData()
        {
            foreach (DefaultRadioButton button in new[] { defaultRadioButton1, defaultRadioButton2, defaultRadioButton3 })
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
