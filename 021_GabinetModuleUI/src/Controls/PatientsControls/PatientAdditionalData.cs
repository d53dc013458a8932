/*
 * Fills a patient tab from PatientEditObject (work places plus a living-conditions text), writes
 * the text back when ReadPatient is called, and reports each edit through raiseDataChanged.
 */
using System;
using System.Windows.Forms;

namespace GabinetModule.UI.Controls.PatientsControls
{
    public partial class PatientAdditionalData : PatientBaseControl
    {
        public PatientAdditionalData()
        {
            InitializeComponent();

            // Multiplying before dividing keeps integer precision: the 232-pixel designer height
            // at 120 DPI becomes 232 * 96 / 120 = 185.
            conditionalLifeTextBox.Height = conditionalLifeTextBox.Height * 96 / PluginBase.CommonSessionSettings.CurrentDPI;
        }

        public override void InitializePatient()
        {
            workPlaces1.LoadData(PatientEditObject);
            // A null ConditionalLife is shown as an empty box.
            conditionalLifeTextBox.Text = PatientEditObject.ConditionalLife ?? string.Empty;
        }

        public override void ReadPatient()
        {
            PatientEditObject.ConditionalLife = conditionalLifeTextBox.Text;
        }

        private void conditionalLifeTextBox_TextChanged(object sender, EventArgs e)
        {
            raiseDataChanged();
        }
    }
}
