/*
 * Moves a patient's habit data (alcohol, smoking, drugs, medicines, other) between
 * PatientEditObject and the form's controls. InitializePatient fills the controls from the edit
 * object, and ReadPatient writes the control values back. Each checkbox handler turns the input
 * fields for its habit on or off, so detail fields stay disabled until their habit is checked.
 */
using System;
using System.Windows.Forms;
using renneMex.Controls;

namespace GabinetModule.UI.Controls.PatientsControls.MedicalDataControls
{
    public partial class PatientAddictions : PatientBaseControl
    {
        public PatientAddictions()
        {
            InitializeComponent();
        }

		public override void InitializePatient()
		{
			// Setting Checked raises CheckedChanged only when the value changes, so a checked
			// habit enables its detail fields as it loads.
			habitAlcoholCheckBox.Checked = PatientEditObject.HabitAlhocolEnabled;
            // Null strings become empty, so the text boxes never receive null.
            habitAlcoholTextBox.Text = PatientEditObject.HabitAlcohol ?? String.Empty;
            habitDrugsCheckBox.Checked = PatientEditObject.HabitDrugsEnabled;
            habitDrugsTextBox.Text = PatientEditObject.HabitDrugs ?? String.Empty;
            habitMedsCheckBox.Checked = PatientEditObject.HabitMedsEnabled;
            habitMedsTextBox.Text = PatientEditObject.HabitMeds ?? String.Empty;
            habitOthersTextBox.Text = PatientEditObject.HabitOther ?? String.Empty;
            // The stored numbers are assigned straight to Value, so they must fall within each
            // control's Minimum to Maximum range.
            habitSkokeDailyNumericUpDown.Value = PatientEditObject.HabitSmokingDaily;
            habitSmokeTextBox.Text =PatientEditObject.HabitSmoking ?? String.Empty;
            habitSmokingCheckBox.Checked = PatientEditObject.HabitSmokingEnabled;
            habitSmokingTimeNumericUpDown.Value = PatientEditObject.HabitSmokingYears;
            notSmokingNumericUpDown.Value = PatientEditObject.NotSmokingFrom;

            // Without the right, disabling the table makes every child control read-only after the
            // values are loaded.
            if (!ControlSettingsObject.CurrentHasPermission(ControlSettingsObject.AccessAction2Rights))
            {
                tableLayoutPanel4.Enabled = false;
            }
		}

		public override void ReadPatient()
		{
			PatientEditObject.HabitAlhocolEnabled = habitAlcoholCheckBox.Checked;
			PatientEditObject.HabitAlcohol = habitAlcoholTextBox.Text;
			PatientEditObject.HabitDrugsEnabled = habitDrugsCheckBox.Checked;
			PatientEditObject.HabitDrugs = habitDrugsTextBox.Text;
			PatientEditObject.HabitMedsEnabled = habitMedsCheckBox.Checked;
			PatientEditObject.HabitMeds = habitMedsTextBox.Text;
			PatientEditObject.HabitOther = habitOthersTextBox.Text;
			// The decimal-to-short cast drops the fraction (2.7 becomes 2) and throws
			// OverflowException for values outside the short range.
			PatientEditObject.HabitSmokingDaily = (short)habitSkokeDailyNumericUpDown.Value;
			PatientEditObject.HabitSmoking = habitSmokeTextBox.Text;
			PatientEditObject.HabitSmokingEnabled = habitSmokingCheckBox.Checked;
			PatientEditObject.HabitSmokingYears = (short)habitSmokingTimeNumericUpDown.Value;
            PatientEditObject.NotSmokingFrom = (int)notSmokingNumericUpDown.Value;
			PatientEditObject.HabitOther = habitOthersTextBox.Text;
		}

        private void habitAlcoholCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            habitAlcoholTextBox.Enabled = habitAlcoholCheckBox.Checked;
            // Moves focus to the field only when checking enabled it, not when unchecking disabled
            // it.
            if (habitAlcoholTextBox.Enabled)
                habitAlcoholTextBox.Focus();
        }

        private void habitSmokingCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            ControlsManager.SetEnableControl(habitSmokingCheckBox, habitSmokeTextBox, habitSkokeDailyNumericUpDown, habitSmokingTimeNumericUpDown, notSmokingNumericUpDown );
            // Focus depends on the text box's Enabled state as SetEnableControl left it.
            if (habitSmokeTextBox.Enabled)
                habitSmokeTextBox.Focus();
        }

        private void habitDrugsCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            habitDrugsTextBox.Enabled = habitDrugsCheckBox.Checked;
            if (habitDrugsTextBox.Enabled)
                habitDrugsTextBox.Focus();
        }

        private void habitMedsCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            habitMedsTextBox.Enabled = habitMedsCheckBox.Checked;
            if (habitMedsTextBox.Enabled)
                habitMedsTextBox.Focus();
        }
    }
}
