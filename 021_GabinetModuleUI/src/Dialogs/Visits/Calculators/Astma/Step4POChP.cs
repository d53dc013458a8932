/*
 * Checks that both yes/no questions and the blood-gas choice are answered, shows an error dialog
 * naming the first gap, and only then copies the answers into Data cast to PochpData.
 */
using System;
using System.Windows.Forms;

namespace GabinetModule.UI.Dialogs.Visits.Calculators.Astma
{
    public partial class Step4POChP : CustomCalculatorsControl
    {
        public Step4POChP()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each failing check sets this text just before btInvalid_Click shows it.
        /// </summary>
        private string message = String.Empty;
        private void btInvalid_Click()
        {
            using (HelpMessageBox dialog = new HelpMessageBox())
                dialog.ShowErrorDialog(message);
        }

        /// <summary>
        /// Checks stop at the first gap, so one dialog appears and Data stays untouched unless all
        /// three pass.
        /// </summary>
        public override bool ValidateData()
        {
            if (!defaultRadioButton1.Checked && !defaultRadioButton2.Checked)
            {
                message = "Uzupełnij dane dotyczące kaszlu plwociną.";
                btInvalid_Click();
                return false;
            }
            if (!defaultRadioButton5.Checked && !defaultRadioButton6.Checked)
            {
                message = "Uzupełnij dane dotyczące objawów prawokomorowej niewydolności krążenia.";
                btInvalid_Click();
                return false;
            }
            if (defaultComboBox1.SelectedItem == null)
            {
                message = "Uzupełnij dane dotyczące objawów potwierdzonych w gazometrii.";
                btInvalid_Click();
                return false;
            }
            GabinetDAO.UIObjects.Calculators.PochpData data=(GabinetDAO.UIObjects.Calculators.PochpData)Data;
            // Stores the item's display text, e.g. "PaO2 < 55 mm Hg", not its index.
            data.S4Gazometria = defaultComboBox1.SelectedItem.ToString();
            // True only when the cough question's "tak" button is checked.
            data.S4Plw = defaultRadioButton1.Checked;
            data.S4Right = defaultRadioButton5.Checked;
            return true;
        }
    }
}
