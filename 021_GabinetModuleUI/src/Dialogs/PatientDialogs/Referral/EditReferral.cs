/*
 * Edits a referral. ShowDialog loads it into the preview control before showing the dialog. The
 * provider button opens a structure picker and passes the chosen structure to the preview. Saving
 * closes with OK only when the preview's finish step succeeds.
 */
using System;
using System.Windows.Forms;
using GabinetModule.UI.Dialogs.Structure;
using renneMex.Controls.Dialogs;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.UIObjects.Visits;

namespace GabinetModule.UI.Dialogs.PatientDialogs.Referral
{
    public partial class EditReferral : UIBaseDialog
    {
        public EditReferral()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stays null until the provider button is clicked; each click replaces it with a new
        /// picker.
        /// </summary>
        private GabinetModule.UI.Dialogs.Structure.SelectOtherStructure structureSelection;

        /// <summary>
        /// otwiera okno edycji skierowania i wypelnia odpowiednimi informacjami
        /// </summary>
        /// <param name="referral">dane skierowania</param>
        public DialogResult ShowDialog(ReferralVisit referral)
        {
            // Referral is assigned before LoadEditData, which fills the form from it.
            referralPreview1.Referral = referral;
            referralPreview1.LoadEditData();
            return base.ShowDialog();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            referralPreview1.SaveToDB = false;
            // If the picker was cancelled it is still stored here, so Finished is called on it
            // anyway.
            if (structureSelection != null)
                structureSelection.Finished();
            // When FinishClicked returns false the dialog stays open and no result is set.
            if (referralPreview1.FinishClicked())
            {
                
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
           
        }

      
        private void defaultButton1_Click(object sender, EventArgs e)
        {
            structureSelection = new SelectOtherStructure();
            structureSelection.LoadData();
            DialogResult result=structureSelection.ShowDialog();
            // On cancel the preview keeps its previous structure.
            if (result== DialogResult.OK)
            {
                referralPreview1.SelectedStructure = structureSelection.SelectedStructure;
                referralPreview1.LoadStructure();
                
            }

        }


      
    }
}
