/*
 * Collects one questionnaire step: whether everyday physical effort causes symptoms (a yes/no
 * radio pair), how heavy that effort is, and how often rescue bronchodilators are taken. The radio
 * handler reveals the effort-scale combo, ValidateData checks the answers and copies them into
 * Data, and btInvalid_Click reports the first missing answer through the shared message field.
 */
using System;
using System.Windows.Forms;
using GabinetDAO.UIObjects.Calculators;


namespace GabinetModule.UI.Dialogs.Visits.Calculators.Astma
{
    public partial class Step6 : CustomCalculatorsControl
    {
        /// <summary>
        /// Each failed check sets this text before btInvalid_Click shows it.
        /// </summary>
        string message = string.Empty;
        public Step6()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The effort-scale panel starts hidden and is shown only while "tak" is checked.
        /// </summary>
        private void defaultRadioButton6_CheckedChanged(object sender, EventArgs e)
        {
            defaultPanel1.Visible = defaultRadioButton6.Checked;
        }

        /// <summary>
        /// The first failing check shows its dialog and returns false before anything is written to
        /// Data.
        /// </summary>
        public override bool ValidateData()
        {
            if (!defaultRadioButton6.Checked && !defaultRadioButton5.Checked)
            {
                message = "Uzupełnij dane dotyczące objawów występujących po wysiłku fizycznym.";

                btInvalid_Click();
                return false;
            }

            // The effort scale is required only for "tak", matching when its panel is visible.
            if (defaultRadioButton6.Checked && defaultComboBox1.SelectedItem == null)
            {
                message = "Uzupełnij dane dotyczące skali wysiłku powodującego występowanie objawów.";

                btInvalid_Click();
                return false;
            }

            if (defaultComboBox2.SelectedItem == null)
            {
                message = "Uzupełnij dane dotyczące leków rozszerzających oskrzela.";

                btInvalid_Click();
                return false;
            }

            // If Data is neither type, nothing is stored but the method still returns true.
            if (Data is AstmaData)
            {
                AstmaData astmaData = (AstmaData)Data;
                astmaData.S6phys = defaultRadioButton6.Checked;
                astmaData.S6physRange =  defaultComboBox2.SelectedItem.ToString();

                // With "nie", S6physFreq is not written, so any earlier value stays.
                if(this.defaultRadioButton6.Checked)
                {
                astmaData.S6physFreq = defaultComboBox1.SelectedItem.ToString();
                }
            }
            else if (Data is PochpData)
            {
                PochpData pochpData = (PochpData)Data;
                pochpData.S6phys = defaultRadioButton6.Checked;
                pochpData.S6physRange = defaultComboBox2.SelectedItem.ToString();
                if(this.defaultRadioButton6.Checked)
                {
                pochpData.S6physFreq = defaultComboBox1.SelectedItem.ToString();
                }
            }

            return true;
        }

        private void btInvalid_Click()
        {
            using (HelpMessageBox helpMessageBox = new HelpMessageBox())
            {
                helpMessageBox.ShowErrorDialog(message);
            }
        }
    }
}
