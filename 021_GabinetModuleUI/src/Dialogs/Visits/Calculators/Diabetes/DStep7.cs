/*
 * Asks whether the patient checks glycemia at home and shows the frequency panel only while the
 * first radio button is checked. ValidateData shows an error dialog and returns false until an
 * answer is chosen and, if the panel is visible, a frequency too. It then writes both into the
 * shared Data, cast to DiabData.
 */
using System;
using System.Windows.Controls;
using ComponentFactory.Krypton.Toolkit;
using renneMex.Controls.Controls;
using GabinetDAO.UIObjects.Calculators;


namespace GabinetModule.UI.Dialogs.Visits.Calculators.Diabetes
{
    public partial class DStep7 : CustomCalculatorsControl
    {
        public DStep7()
        {
            InitializeComponent();
        }

        private void defaultRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // Hiding the panel keeps the combo selection, but ValidateData reads the combo only
            // while the panel is visible.
            defaultPanel2.Visible = defaultRadioButton1.Checked;
        }

        private void btInvalid_Click()
        {
            using(HelpMessageBox block = new HelpMessageBox())
            {
                block.ShowErrorDialog("Należy uzupełnić wszystkie dane.");
            }
        }

        public override bool ValidateData()
        {
            if (!defaultRadioButton1.Checked && !defaultRadioButton2.Checked)
            {
                btInvalid_Click();
                return false;
            }

            if (defaultPanel2.Visible && defaultComboBox1.SelectedItem == null)
            {
                btInvalid_Click();
                return false;
            }

            DiabData data = (DiabData)Data;
            data.S9Gliko = defaultRadioButton1.Checked;
            if (defaultPanel2.Visible)
            {
                data.S9GlikoFreq = defaultComboBox1.SelectedItem.ToString();
            }

            return true;
        }
    }
}
