/*
 * Shows the patient data from an NfzEwusResponse and, when a patient ID is known, lets the user
 * add an entitlement by choosing an NFZ branch or open the insurance documents preview.
 * ShowPreviewDialog builds the dialog, calls loadData to fill the labels and keep the response and
 * patient ID in fields, then shows it modally. Both event handlers depend on those stored fields.
 */
using System;
using System.Windows.Forms;
using GabinetDAO.DataManagers.PatientDataManagers;
using AlneLin;
using renneMex.Controls.Dialogs;
using renneMex.Controls;
using GabinetDAO.UIObjects.Patients;
using System.Linq;
using GabinetDAO.UIObjects;
using NfzeWUS;

namespace GabinetModule.UI.Dialogs.PatientDialogs
{
    public partial class PatientEwusInsuredDialog : UIBaseDialogOneButton
    {
        private NfzEwusResponse _result;
        private int _patientID;


        public PatientEwusInsuredDialog()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Returns the modal result, or Abort if loading or showing fails, after reporting the
        /// error.
        /// </summary>
        public static DialogResult ShowPreviewDialog(NfzEwusResponse result, int patientID)
        {
            try
            {
                using (var dialog = new PatientEwusInsuredDialog())
                {
                    dialog.loadData(result, patientID);
                    return dialog.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ex.CatchException("Wystąpił błąd podczas wyświetlania danych");
                return DialogResult.Abort;
            }
        }
        private void loadData(NfzEwusResponse result, int patientID)
        {
            _result = result;
            _patientID = patientID;
            peselLabel.Text = result.Pesel;
            nameLabel.Text = result.Name;
            surnameLabel.Text = result.Surname;
            addEntLabel.Text = result.AddRec;
            requestIDLabel.Text = result.RequestId;

            // With no positive patient ID there is nothing to attach an entitlement to, so the
            // branch caption, picker, add button and link are all hidden.
            defaultLabel2.Visible = payers1.Visible = addEntButton.Visible = kryptonLinkLabel1.Visible = _patientID > 0;

            if (patientID > 0)
            {
                var pe = PatientsManager.GetPatientEntitlements(patientID, DateTime.Now);

                // An entitlement with code "U" valid now means the patient already has it, so only
                // the link stays visible. Returning early leaves AdditionalInformations without
                // the prompt.
                if (pe.Count(pe1 => pe1.EntitlementCode == "U") > 0)
                {
                    defaultLabel2.Visible = payers1.Visible = addEntButton.Visible = false;
                    return;
                }
                else
                {
                    defaultLabel2.Visible = payers1.Visible = addEntButton.Visible = true;
                    this.AdditionalInformations = "Wybierz oddział NFZ i kliknij \"Dodaj\" aby dodać uprawnienie";
                }
            }
        }
        private void kryptonLinkLabel1_LinkClicked(object sender, EventArgs e)
        {
            // The dialog is hidden while the preview runs. If the preview fails it is shown again,
            // but Close still runs, so the dialog ends either way.
            Visible = false;

            try
            {
                NfzEwusResponse.Results result;

                if (PatientEwusPreview.ShowPreviewDialog(new PatientSearchResult() { Pesel = _result.Pesel, PatientID = _patientID }, out result) == DialogResult.OK)
                {
                    // These three preview outcomes make the dialog return Yes, any other confirmed
                    // outcome returns OK, and a preview not closed with OK leaves DialogResult
                    // unchanged.
                    if (result == NfzEwusResponse.Results.AddInfo ||
                        result == NfzEwusResponse.Results.NewInfo ||
                        result == NfzEwusResponse.Results.Inactive)
                    {
                        DialogResult = DialogResult.Yes;
                    }
                    else
                    {
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    }
                }

            }
            catch (Exception ex)
            {
                ex.CatchException("Wystąpił błąd programu");
                Visible = true;
            }

            this.Close();
        }

        private void addEntButton_Click(object sender, EventArgs e)
        {
            try
            {
                // A payer must be chosen first; nothing is saved without one.
                if (payers1.SelectedPayer == null)
                {
                    MpMessageBox.Show("Wybierz oddział NFZ");
                    return;
                }

                if (!PatientsManager.AddPatientEntitlement(payers1.SelectedPayer, DateTime.Now, _patientID))
                {
                    MessageBox.Show("Wystąpił błąd podczas zapisu danych");
                    return;
                }

                // After a successful save the prompt is cleared and the controls are hidden, so
                // the same entitlement cannot be added twice from this dialog.
                this.AdditionalInformations = string.Empty;
                defaultLabel2.Visible = addEntButton.Visible = payers1.Visible = false;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
