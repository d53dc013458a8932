using System;
using System.Windows.Forms;

using GabinetDAO.DataManagers.PatientDataManagers;
using renneMex.Controls;
using GabinetModule.UI.Dialogs.NFZ;
using GabinetDAO.UIObjects;
using NfzMessages.Patients;
using GabinetDAO.UIObjects.Visits;

namespace GabinetModule.UI.Controls.PatientsControls.MedicalDataControls
{
    /// <summary>
    /// Kontrolka, która służy do wyboru skierowania.
    /// </summary>
    public class PatientReferralsSelect : UIControlBase
    {
        /// <summary>
        /// ID Pacjenta.
        /// </summary>
        private int _patientID;
        /// <summary>
        /// Przetwarzany pacjent.
        /// </summary>
        private PatientToEdit _patientToEdit;
        /// <summary>
        /// Wybrane skierowanie.
        /// </summary>
        private ReferralVisit _referral;
        /// <summary>
        /// ID komórki.
        /// </summary>
        private int _cellID;
        /// <summary>
        /// Wymagane komponenty projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Nagłówek.
        /// </summary>
        private renneMex.Controls.Controls.DefaultHeaderPanel defaultHeaderPanel1;
        /// <summary>
        /// Przycisk wybrania skierowania.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup buttonSpecHeaderGroup1;

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public PatientReferralsSelect()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Inicjuje wszystko.
        /// </summary>
        /// <param name="patientID">ID pacjenta.</param>
        /// <param name="patient">Obiekt pacjenta.</param>
        /// <param name="referral">Wybrane skierowanie.</param>
        /// <param name="cellID">ID komórki.</param>
        public void SetData(int patientID,PatientToEdit patient, ReferralVisit referral, int cellID)
        {
            _patientID = patientID;

            // A patient ID of zero or less shows the empty referral and returns. This happens
            // before the patient is loaded and before cellID and referral are stored, so those
            // fields keep their earlier values.
            if (_patientID <= 0)
            {
                showEmptyReferral();
                return;
            }

            // A null patient is loaded by ID through PatientsManager. A patient that is passed in
            // is used as given.
            if (patient == null)
                _patientToEdit = PatientsManager.GetPatientToEdit(patientID);
            else _patientToEdit = patient;

            _cellID = cellID;
            _referral = referral;
        }
       
        /// <summary>
        /// Obsługa akcji kliknięcia w przycisk wybrania skierowania.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonSpecHeaderGroup1_Click(object sender, EventArgs e)
        {
            try
            {
                NfzReferral r;
                // The dialog is filtered by the patient ID and cell ID stored in SetData. Both are
                // zero if SetData was never called.
                r = SelectReferral.ShowSelectDialog(_patientID, _cellID);
                // Null means nothing was chosen, so the display stays as it was.
                if (r == null)
                    return;

                showReferral(r);

            }
            catch (Exception ex)
            {
                // Any failure is shown to the user rather than thrown out of the click handler.
                ControlsManager.CatchException(ex, "Wystąpił błąd podczas wybierania skierowania");
            }
        }

        /// <summary>
        /// Wyświetla skierowanie.
        /// </summary>
        /// <param name="r">NfzReferral</param>
        private void showReferral(NfzReferral r)
        {
        }

        /// <summary>
        /// Wyświetla puste skierowanie.
        /// </summary>
        private void showEmptyReferral()
        {
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            defaultHeaderPanel1 = new renneMex.Controls.Controls.DefaultHeaderPanel();
            buttonSpecHeaderGroup1 = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            ((System.ComponentModel.ISupportInitialize)defaultHeaderPanel1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)defaultHeaderPanel1.Panel).BeginInit();
            defaultHeaderPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // defaultHeaderPanel1
            // 
            defaultHeaderPanel1.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup[] { buttonSpecHeaderGroup1 });
            defaultHeaderPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            defaultHeaderPanel1.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            defaultHeaderPanel1.HeaderText = "Skierowanie:";
            defaultHeaderPanel1.HeaderVisibleSecondary = false;
            defaultHeaderPanel1.Location = new System.Drawing.Point(0, 0);
            defaultHeaderPanel1.Name = "defaultHeaderPanel1";
            defaultHeaderPanel1.Size = new System.Drawing.Size(440, 150);
            defaultHeaderPanel1.TabIndex = 0;
            defaultHeaderPanel1.ValuesPrimary.Heading = "Skierowanie:";
            defaultHeaderPanel1.ValuesPrimary.Image = null;
            // 
            // buttonSpecHeaderGroup1
            // 
            buttonSpecHeaderGroup1.Text = "Wybierz";
            buttonSpecHeaderGroup1.UniqueName = "6540CC5619BC4FF4E38F9330C4F09582";
            buttonSpecHeaderGroup1.Click += buttonSpecHeaderGroup1_Click;
            // 
            // PatientReferralsSelect
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(defaultHeaderPanel1);
            Name = "PatientReferralsSelect";
            Size = new System.Drawing.Size(440, 150);
            ((System.ComponentModel.ISupportInitialize)defaultHeaderPanel1.Panel).EndInit();
            ((System.ComponentModel.ISupportInitialize)defaultHeaderPanel1).EndInit();
            defaultHeaderPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}
