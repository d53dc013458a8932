/*
 * Step 9 of a calculator asks for two 1–7 ratings and a three-level disease-control choice. The
 * constructor builds the controls and then rewrites the header question to include IcdName.
 * ValidateData requires all three answers and copies them as display text into Data, but only when
 * Data is AstmaData or PochpData.
 */
using GabinetDAO.UIObjects.Calculators;

namespace GabinetModule.UI.Dialogs.Visits.Calculators.Astma
{
    public partial class Step9POChP : CustomCalculatorsControl
    {
        public Step9POChP()
        {
            InitializeComponent();

            // Replaces the description set in InitializeComponent, so it must run after that call.
            this.elementHeader1.Description = "Jaki jest stopień uciążliwości " + IcdName + " w życiu codziennym pacjenta? (prosimy wziąść pod uwagę opinię pacjenta)";
        }

        private void btInvalid_Click()
        {
            using (HelpMessageBox hmb = new HelpMessageBox())
                hmb.ShowErrorDialog("Należy uzupełnić wymagane dane.");
        }

        public override bool ValidateData()
        {
            // If any answer is missing, an error box is shown and false is returned before Data is
            // touched.
            if (this.defaultComboBox1.SelectedItem == null ||
                this.defaultComboBox2.SelectedItem == null ||
                (!defaultRadioButton1.Checked && !defaultRadioButton6.Checked && !defaultRadioButton5.Checked))
            {
                btInvalid_Click();
                return false;
            }
            // If Data is neither type, nothing is stored, yet the method still returns true.
            if (Data is AstmaData)
            {
                AstmaData data = (AstmaData)Data;
                // The full item text is stored, e.g. "3 - umiarkowany wpływ", not just the number.
                data.S9DayliLevel = defaultComboBox1.SelectedItem.ToString();
                data.S9Hapiness = defaultComboBox2.SelectedItem.ToString();

                // The checked button's text becomes the control value.
                if (this.defaultRadioButton1.Checked)
                    data.S9Control = this.defaultRadioButton1.Text;
                if (this.defaultRadioButton5.Checked)
                    data.S9Control = this.defaultRadioButton5.Text;
                if (this.defaultRadioButton6.Checked)
                    data.S9Control = this.defaultRadioButton6.Text;

            }
            else if (Data is PochpData)
            {
                PochpData data = (PochpData)Data;
                data.S9DayliLevel = defaultComboBox1.SelectedItem.ToString();
                data.S9Hapiness = defaultComboBox2.SelectedItem.ToString();

                if (this.defaultRadioButton1.Checked)
                    data.S9Control = this.defaultRadioButton1.Text;
                if (this.defaultRadioButton5.Checked)
                    data.S9Control = this.defaultRadioButton5.Text;
                if (this.defaultRadioButton6.Checked)
                    data.S9Control = this.defaultRadioButton6.Text;
            }
            return true;
        }
    }
}
