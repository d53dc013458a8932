/*
 * A wizard step that asks whether HbA1c was measured, either in the last 3 months or, for a second
 * visit, since the last visit. Choosing "tak" reveals the value panel. ValidateData then requires
 * an answer, plus a value while that panel is visible, and only then writes the results into the
 * shared DiabData object.
 */
namespace GabinetModule.UI.Dialogs.Visits.Calculators.Diabetes {
    public partial class DStep5 : CustomCalculatorsControl {
        /// <summary>
        /// Set once in the constructor; switches the question text and what choosing "nie" does.
        /// </summary>
        private bool second;

        public DStep5(bool second) {
            this.second = second;

            InitializeComponent();

            // Must follow InitializeComponent, because elementHeader1 is created there.
            if (second) {
                elementHeader1.Description = "Czy od ostatniej wizyty znane jest nowe HbA1c?";
            }
        }

        private void defaultButton2_Click(object sender, System.EventArgs e) {
            using (Dialogs.HelpMessageBox box = new Dialogs.HelpMessageBox()) {
                const string message = "Odestek HbA1c pozwala na ocenę wyrównania cukrzycy w czasie 3 miesięcy. Wytyczne PTD zalecają wykonywanie tego badania co 3 miesiące u chorych na cukrzycę o chwiejnym przebiegu lub co 6 miesięcy u pozostałych. <b>Optymalna wartość docelowa &lt;=  6,5%</b> (u wyedukowanego pacjenta bez zwiększonego ryzyka hipoglikemii można dążyć do <b>&lt;= 6,1%</b>)";
                box.ShowHelpDialog(message);
            }
        }

        private void defaultRadioButton1_CheckedChanged(object sender, System.EventArgs e) {
            // ValidateData reads this visibility as the flag for requiring and saving the value.
            defaultPanel2.Visible = defaultRadioButton1.Checked;
        }

        private void btInvalid_Click() {
            using (Dialogs.HelpMessageBox box = new Dialogs.HelpMessageBox()) {
                box.ShowErrorDialog("Należy uzupełnić wszystkie dane.");
            }
        }

        public override bool ValidateData() {
            if (!defaultRadioButton1.Checked && !defaultRadioButton2.Checked) {
                btInvalid_Click();
                return false;
            }

            // An empty text fails validation, but only while "tak" shows the panel.
            if (defaultPanel2.Visible && string.IsNullOrEmpty(defaultDigitsTextBox1.Text)) {
                btInvalid_Click();
                return false;
            }

            GabinetDAO.UIObjects.Calculators.DiabData data = (GabinetDAO.UIObjects.Calculators.DiabData)Data;
            data.S8hba1c = defaultRadioButton1.Checked;
            // With "nie", S8hba1cValue keeps whatever it held before.
            if (defaultPanel2.Visible) {
                data.S8hba1cValue = defaultDigitsTextBox1.Text;
            }

            return true;
        }

        private void defaultRadioButton2_CheckedChanged(object sender, System.EventArgs e) {
            // In the first-visit mode "nie" turns the help icon yellow; otherwise it opens the
            // help dialog at once.
            if (!second) {
                if (defaultRadioButton2.Checked) {
                    defaultButton2.Values.Image = renneMex.Icons.MPIcons.Light_BulbYellow;
                }
                else {
                    defaultButton2.Values.Image = renneMex.Resources.Properties.Resources.Light_Bulb;
                }
            }
            else {
                if (defaultRadioButton2.Checked) {
                    defaultButton2.PerformClick();
                }
            }
        }
    }
}
