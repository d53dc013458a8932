/*
 * Validates the daytime-symptom step of the asthma calculator: with nothing selected it shows an
 * error dialog and returns false; otherwise it stores the chosen option in the AstmaData held by
 * Data and returns true.
 */
using GabinetDAO.UIObjects.Calculators;

namespace GabinetModule.UI.Dialogs.Visits.Calculators.Astma
{
    public partial class Step4Astma : CustomCalculatorsControl
    {
        public Step4Astma()
        {
            InitializeComponent();
        }

        public override bool ValidateData()
        {
            if (defaultComboBox1.SelectedItem == null)
            {
                btInvalid_Click();
                return false;
            }
            var working = (AstmaData)Data;
            // The full item text is stored, for example "4 - raz w tygodniu", not only its leading
            // number.
            working.S4day = defaultComboBox1.SelectedItem.ToString();
            return true;
        }


        private void btInvalid_Click()
        {
            using (var messageBox = new HelpMessageBox())
            {
                messageBox.ShowErrorDialog("Należy uzupełnić dane dotyczące objawów astmy w ciągu dnia.");
            }
        }
    }
}
