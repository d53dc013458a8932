/*
 * Runs a two-step referral wizard inside one dialog. A provider-selection panel and a referral
 * preview panel fill the same area, and only one of them is shown at a time. Callers pass the
 * patient and the save flag through a ShowDialog overload, which loads the selection data first.
 * After an OK result, Referral returns the object filled in on the second step.
 */
#region Using
using System;
using System.Windows.Forms;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Patients;
using renneMex.Controls.Controls;
using GabinetDAO.UIObjects.Visits;
#endregion

namespace GabinetModule.UI.Dialogs.PatientDialogs
{
    public partial class AddReferralWizard : UIBaseDialog
    {
        public AddReferralWizard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// On the first step, the wizard moves on only when NextClick returns true. On the second
        /// step, the dialog closes with OK only when both panels' FinishClicked return true;
        /// &amp;&amp; skips the preview's check if the selection's check fails.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            if (otherStructureSelection1.Visible)
            {
                if (otherStructureSelection1.NextClick())
                {
                    // A new ReferralVisit is assigned on every successful Next, so going Back and
                    // pressing Next again replaces the previous object.
                    referralPreview1.Referral = new ReferralVisit();

                    referralPreview1.SelectedStructure = otherStructureSelection1.SelectedStructure;

                    otherStructureSelection1.Visible = false;
                    referralPreview1.setVisible(true);

                    this.okButton.Text = "Zakończ";
                    backButton.Enabled = true;
                    Title = "Skierowanie";
                    AdditionalInformations = "Wprowadź dane skierowania.";
                }
            }
            else if (otherStructureSelection1.FinishClicked() && referralPreview1.FinishClicked())
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reads the preview's Referral, which the designer sets to null and okButton_Click
        /// replaces on each successful Next.
        /// </summary>
        public ReferralVisit Referral
        {
            get
            {
                return referralPreview1.Referral;
            }
        }

        /// <summary>
        /// Both overloads set the preview's patient and save flag and load the selection list
        /// before the modal loop starts. They differ only in taking a patient object or an ID.
        /// </summary>
        public DialogResult ShowDialog(PatientToEdit PatientEditObject, bool SaveInDB)
        {
            referralPreview1.PatientToEdit = PatientEditObject;
            referralPreview1.SaveToDB = SaveInDB;

            otherStructureSelection1.LoadData();

            return base.ShowDialog();
        }

        public DialogResult ShowDialog(int patientID, bool SaveInDB)
        {
            referralPreview1.PatientID = patientID;
            referralPreview1.SaveToDB = SaveInDB;

            otherStructureSelection1.LoadData();

            return base.ShowDialog();
        }

        /// <summary>
        /// Restores the texts and visibility of the first step. The guard makes a click while the
        /// selection is already shown do nothing.
        /// </summary>
        private void backButton_Click(object sender, EventArgs e)
        {
            if (!otherStructureSelection1.Visible)
            {
                backButton.Enabled = false;
                otherStructureSelection1.Visible = true;
                referralPreview1.setVisible(false);

                cancelButton.Text = "Anuluj";
                this.okButton.Text = "Dalej >";
                Title = "Świadczeniodawca";
                AdditionalInformations = "Wybierz świadczeniodawce lub wprowadź nowe dane.";
            }
        }
    }
}
