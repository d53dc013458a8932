/*
 * Stores a patient's notes as RTF in a rich text box: InitializePatient loads them from
 * PatientEditObject, ReadPatient writes them back, and each text edit signals a data change.
 */
using System;
using System.Windows.Forms;

namespace GabinetModule.UI.Controls.PatientsControls
{
    public partial class PatientNotesControl : PatientBaseControl
    {
        public PatientNotesControl()
        {
            InitializeComponent();
        }
     
        
        public override void InitializePatient()
        {
            additionalInformationsTextBox.Rtf = PatientEditObject.AdditionalInformations;
        }

        public override void ReadPatient()
        {
            // Saves the RTF markup rather than plain text, so formatting is kept along with the
            // text.
            PatientEditObject.AdditionalInformations = additionalInformationsTextBox.Rtf;
        }

        private void additionalInformationsTextBox_TextChanged(object sender, EventArgs e)
        {
            raiseDataChanged();
        }

        
    }
}
