/*
 * Collects the smoking-history step of a calculator wizard and writes it into the shared Data
 * object. The constructor prefills the answers from the visit's patient record. The three smoking
 * radio buttons all route through CheckRadios, which shows the years, cigarettes and advice panels
 * only for current or past smokers. ValidateData checks the answers and shows an error dialog
 * through btInvalid_Click when they are incomplete; otherwise it copies them into AstmaData or
 * PochpData.
 */
using ComponentFactory.Krypton.Toolkit;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Calculators;
using System;
using System.Windows.Forms;

namespace GabinetModule.UI.Dialogs.Visits.Calculators.Astma
{
    public partial class Step3 : CustomCalculatorsControl
    {
        /// <summary>
        /// Visit being edited; when it or its patient is null, nothing is prefilled.
        /// </summary>
        private VisitEdit _ve;
        /// <summary>
        /// Error text read by btInvalid_Click, so it must be set before that call.
        /// </summary>
        private string message = string.Empty;
        public Step3(VisitEdit ve)
        {
            InitializeComponent();
            _ve = ve;

            if (_ve != null && _ve.PatientEdit != null)
            {
                // Setting Checked fires CheckedChanged, so a smoker also gets the detail panels
                // shown here. A non-smoker ends with no option checked and must pick one before
                // validation passes.
                defaultRadioButton1.Checked = _ve.PatientEdit.HabitSmokingEnabled;
                if (_ve.PatientEdit.HabitSmokingEnabled)
                {
                    defaultDigitsTextBox1.Text = _ve.PatientEdit.HabitSmokingYears.ToString();
                    defaultDigitsTextBox2.Text = _ve.PatientEdit.HabitSmokingDaily.ToString();
                }
            }
        }

        private void defaultRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            CheckRadios();
        }

        private void defaultRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            CheckRadios();
        }

        private void defaultRadioButton3_CheckedChanged(object sender, EventArgs e)
        {
            CheckRadios();
        }

        /// <summary>
        /// Runs on each of the three buttons' CheckedChanged. The detail panels start hidden in the
        /// designer, and hiding them does not clear their text.
        /// </summary>
        private void CheckRadios()
        {
            if (defaultRadioButton1.Checked || defaultRadioButton2.Checked)
            {
                defaultPanel2.Visible = defaultPanel3.Visible = true;

            }
            else
            {
                defaultPanel2.Visible = defaultPanel3.Visible = false;
            }
        }

        public override bool ValidateData()
        {
            // A smoker needs years, cigarettes and an advice answer, while a non-smoker only needs
            // one of the three buttons checked.
            if (defaultRadioButton1.Checked || defaultRadioButton2.Checked)
            {
                if (string.IsNullOrEmpty(defaultDigitsTextBox1.Text)
                    || string.IsNullOrEmpty(defaultDigitsTextBox2.Text)
                    || (!defaultRadioButton5.Checked && !defaultRadioButton6.Checked))
                {
                    message = "Uzupełnij dane dotyczące palenia pacjenta";
                    btInvalid_Click();
                    return false;
                }

            }
            else if (!defaultRadioButton1.Checked && !defaultRadioButton2.Checked && !defaultRadioButton3.Checked)
            {
                message = "Uzupełnij dane dotyczące palenia pacjenta";
                btInvalid_Click();
                return false;
            }

            // Both data types get the same fields; any other Data type passes validation without
            // being written.
            if (Data is AstmaData)
            {
                var data = (AstmaData)Data;

                if (defaultRadioButton1.Checked)
                {
                    // Stores the checked button's caption text, not an index.
                    data.S3isSmoking = defaultRadioButton1.Text;
                }
                if (defaultRadioButton2.Checked)
                {
                    data.S3isSmoking = defaultRadioButton2.Text;
                }
                if (defaultRadioButton3.Checked)
                {
                    data.S3isSmoking = defaultRadioButton3.Text;
                }

                // Empty text becomes 0, so "" gives 0 and "12" gives 12. Text typed before
                // switching to "nie" is still parsed, because hiding the panel keeps it.
                data.S3smokingYears = string.IsNullOrEmpty(defaultDigitsTextBox1.Text) ? 0 : Int32.Parse(defaultDigitsTextBox1.Text);
                data.S3smokingCigarettes = string.IsNullOrEmpty(defaultDigitsTextBox2.Text) ? 0 : Int32.Parse(defaultDigitsTextBox2.Text);
                // False when "nie" is checked or when neither advice option is checked.
                data.S3smokingLesson = defaultRadioButton6.Checked;
            }
            else if (Data is PochpData)
            {
                var data = (PochpData)Data;

                if (defaultRadioButton1.Checked)
                {
                    data.S3isSmoking = defaultRadioButton1.Text;
                }
                if (defaultRadioButton2.Checked)
                {
                    data.S3isSmoking = defaultRadioButton2.Text;
                }
                if (defaultRadioButton3.Checked)
                {
                    data.S3isSmoking = defaultRadioButton3.Text;
                }

                data.S3smokingYears = string.IsNullOrEmpty(defaultDigitsTextBox1.Text) ? 0 : Int32.Parse(defaultDigitsTextBox1.Text);
                data.S3smokingCigarettes = string.IsNullOrEmpty(defaultDigitsTextBox2.Text) ? 0 : Int32.Parse(defaultDigitsTextBox2.Text);
                data.S3smokingLesson = defaultRadioButton6.Checked;
            }

            return true;
        }

        private void btInvalid_Click()
        {
            // The box is disposed as soon as ShowErrorDialog returns.
            using (HelpMessageBox hmb = new HelpMessageBox())
            {
                hmb.ShowErrorDialog(message);
            }
        }
    }
}
