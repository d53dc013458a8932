/*
 * Collects one step of a calculator: whether night or early-morning symptoms occur, how often, and
 * whether the patient can use inhalers. Checking the night "tak" button reveals the frequency
 * panel. ValidateData stops at the first unanswered question, shows its message in an error dialog
 * and returns false; otherwise it copies the answers into Data when Data is AstmaData or
 * PochpData.
 */
using System;
using System.Windows.Forms;
using GabinetDAO.UIObjects.Calculators;

namespace GabinetModule.UI.Dialogs.Visits.Calculators
{
    public partial class Step5 : CustomCalculatorsControl
    {
        /// <summary>
        /// Each failing check sets this text before calling btInvalid_Click, which displays it.
        /// </summary>
        string message = string.Empty;
        public Step5()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Unchecking "tak" only hides the panel; the combo keeps any earlier selection.
        /// </summary>
        private void defaultRadioButton6_CheckedChanged(object sender, EventArgs e)
        {
            if (defaultRadioButton6.Checked)
                defaultPanel1.Visible = true;
            else
                defaultPanel1.Visible = false;
        }



        public override bool ValidateData()
        {
            if (!defaultRadioButton5.Checked && !defaultRadioButton6.Checked)
            {
                message = "Uzupełnij dane dotyczące objawów w nocy lub nad ranem";
                btInvalid_Click();
                return false;
            }
            if (!defaultRadioButton4.Checked && !defaultRadioButton3.Checked)
            {
                message = "Uzupełnij dane dotyczące umiejętności stosowanie inhalatorów przez pacjenta.";
                btInvalid_Click();
                return false;
            }
            // Frequency is required only when night symptoms are answered "tak".
            if (defaultRadioButton6.Checked && defaultComboBox1.SelectedItem == null)
            {
                message = "Uzupełnij dane dotyczące częstotliwości występowania objawów u pacjenta.";
                btInvalid_Click();
                return false;
            }
            // If Data is neither type, nothing is stored, yet validation still returns true.
            if (Data is AstmaData)
            {
                AstmaData astmaData = (AstmaData)Data;
                
                astmaData.S5Night = defaultRadioButton6.Checked;

                // With "nie", S5Frequency is left untouched, so a value stored earlier remains.
                if (defaultRadioButton6.Checked)
                {
                    astmaData.S5Frequency = defaultComboBox1.SelectedItem.ToString();
                }
                astmaData.S5Inhalators = defaultRadioButton4.Checked;
            }
            else if (Data is PochpData)
            {

                PochpData pochpData = (PochpData)Data;

                pochpData.S5Night = defaultRadioButton6.Checked;

                if (defaultRadioButton6.Checked)
                {
                    pochpData.S5Frequency = defaultComboBox1.SelectedItem.ToString();
                }
                pochpData.S5Inhalators =
                    defaultRadioButton4.Checked;
            }
            return true;
        }

        private void btInvalid_Click()
        {
            // The dialog object is disposed as soon as ShowErrorDialog returns.
            using (HelpMessageBox help = new HelpMessageBox())
            {
                help.ShowErrorDialog(message);
            }
        }
    }
}
