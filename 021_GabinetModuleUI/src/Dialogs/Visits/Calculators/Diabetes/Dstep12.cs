/*
 * Drives one step of the diabetes calculator that asks about tobacco smoking. The constructor
 * pre-fills it from the visit's patient record. The radio-button handlers show or hide the
 * duration and counselling panels. ValidateData checks the answers and copies them into the shared
 * DiabData object. When second is true, the step becomes a yes/no "still smoking?" question with
 * no follow-up panels.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using GabinetDAO.UIObjects.Calculators;

namespace GabinetModule.UI.Dialogs.Visits.Calculators.Diabetes
{
    public partial class Dstep12 : CustomCalculatorsControl
    {

        public Dstep12(bool second, GabinetDAO.UIObjects.VisitEdit ve)
        {
            InitializeComponent();

            _ve = ve;
            this.second = second;

            // In second mode, the first two buttons are relabelled and the third is hidden, so
            // only a yes/no choice remains.
            if (second)
            {
                this.elementHeader1.Description = "Czy pacjent nadal pali tytoń?";
                this.defaultRadioButton1.Text = "tak";
                this.defaultRadioButton2.Text = "nie";
                this.defaultRadioButton3.Visible = false;
            }

            if (_ve != null && _ve.PatientEdit != null)
            {
                // Setting Checked here runs defaultRadioButton1_CheckedChanged, because
                // InitializeComponent has already attached it; outside second mode, this shows the
                // follow-up panels for a recorded smoker.
                this.defaultRadioButton1.Checked = _ve.PatientEdit.HabitSmokingEnabled;
                if (_ve.PatientEdit.HabitSmokingEnabled)
                {
                    this.defaultDigitsTextBox1.Text = _ve.PatientEdit.HabitSmokingYears.ToString();
                    this.defaultDigitsTextBox2.Text = _ve.PatientEdit.HabitSmokingDaily.ToString();
                } 
            }
        }

        bool second;
        GabinetDAO.UIObjects.VisitEdit _ve;

        /// <summary>
        /// Shows an error dialog asking for all data to be filled in; the using block disposes the
        /// box once the dialog returns.
        /// </summary>
        private void btInvalid_Click()
        {
            using (HelpMessageBox h = new HelpMessageBox())
            {
                h.ShowErrorDialog("Proszę uzupełnić wszystkie dane.");
            }
        }

        private void defaultRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (!second)
            {
                // Panels 2 and 3 are shown while either "smoker" option is checked; the handler
                // for button 3 hides them again.
                this.defaultPanel2.Visible = this.defaultPanel3.Visible = this.defaultRadioButton1.Checked || this.defaultRadioButton2.Checked;
            }
        }

        private void defaultRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (!second)
            {
                this.defaultPanel2.Visible = this.defaultPanel3.Visible = this.defaultRadioButton1.Checked || this.defaultRadioButton2.Checked;
            }
        }
        public override bool ValidateData()
        {
            if (this.defaultRadioButton1.Checked || this.defaultRadioButton2.Checked)
            {
                if (!second)
                {
                    // Outside second mode, a smoker must give years, the daily count and a yes/no
                    // counselling answer; second mode skips these checks.
                    if (string.IsNullOrEmpty(this.defaultDigitsTextBox1.Text) || string.IsNullOrEmpty(this.defaultDigitsTextBox2.Text) ||
                    (!this.defaultRadioButton5.Checked && !this.defaultRadioButton6.Checked))
                    {
                        btInvalid_Click();
                        return false;
                    }
                }
            }
            else if (!this.defaultRadioButton1.Checked && !this.defaultRadioButton2.Checked && !this.defaultRadioButton3.Checked)
            {
                btInvalid_Click();
                return false;
            }
            // The cast throws if Data is not a DiabData.
            DiabData d = (DiabData)Data;
            if (this.defaultRadioButton1.Checked)
            {
                // The stored answer is the button's display text, so second mode saves the
                // relabelled "tak"/"nie".
                d.S6Smoking = this.defaultRadioButton1.Text;
            }
            if (this.defaultRadioButton2.Checked)
            {
                d.S6Smoking = this.defaultRadioButton2.Text;
            }
            if (this.defaultRadioButton3.Checked)
            {
                d.S6Smoking = this.defaultRadioButton3.Text;
            }           
            // Both text fields are saved whatever was chosen, including values left from pre-fill.
            d.S6SmokingYears = this.defaultDigitsTextBox1.Text;
            d.S6SmokingCigarettes = this.defaultDigitsTextBox2.Text;
            d.S6SmokingLessons = this.defaultRadioButton6.Checked;
            return true;
        }

        private void defaultRadioButton3_CheckedChanged(object sender, EventArgs e)
        {
            // Only hides the panels; re-showing them is left to the other two handlers.
            if (this.defaultRadioButton3.Checked)
            {
                this.defaultPanel2.Visible = this.defaultPanel3.Visible = false;
            }
        }
    }
}
