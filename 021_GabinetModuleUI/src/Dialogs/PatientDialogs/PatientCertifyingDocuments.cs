/*
 * Hosts a PatientCertifyingDocumentsControl that fills the dialog and forwards data to and from
 * it. The constructor loads the control with SetData() and hooks OK. Callers may then pass an
 * existing document through SetEditData, set Entitlement and PatientToEdit, and read Document
 * afterwards. The dialog closes with an OK result only when the control's SaveData returns true;
 * otherwise it stays open.
 */
using System.Windows.Forms;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Patients.Documents;
using GabinetModule.UI.Controls.PatientsControls;

namespace GabinetModule.UI.Dialogs.PatientDialogs
{
    public class PatientCertifyingDocuments : UIBaseDialog
    {
        private System.ComponentModel.IContainer components = null;
        private PatientCertifyingDocumentsControl patientCertifyingDocumentsControl1;

        public PatientCertifyingDocuments()
        {
            InitializeComponent();
            // Runs before any setter or SetEditData call, so values the caller supplies later
            // arrive after this initial load.
            this.patientCertifyingDocumentsControl1.SetData();
            OnOKButtonClicked += new renneMex.Controls.Dialogs.BaseDialog.OKButtonClicked(PatientCertifyingDocuments_OnOKButtonClicked);
        }

        void PatientCertifyingDocuments_OnOKButtonClicked()
        {
            // A false result leaves the dialog open with no result set.
            if(this.patientCertifyingDocumentsControl1.SaveData())
            {
                DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        public void SetEditData(PatientCertifyingDocument doc)
        {
            this.patientCertifyingDocumentsControl1.SetData(doc);
        }

        public GabinetDAO.UIObjects.Dictionaries.Entitlement Entitlement 
        {           
            set
            {
                patientCertifyingDocumentsControl1.Entitlement = value;
            }
        }

        public PatientCertifyingDocument Document
        {
            get
            {
                // Returns whatever document the hosted control currently holds.
                return this.patientCertifyingDocumentsControl1.Document;
            }
        }        

        public PatientToEdit PatientToEdit
        {
            set
            {
                this.patientCertifyingDocumentsControl1.PatientToEdit = value;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ControlSettings controlSettings1 = new ControlSettings();
            this.patientCertifyingDocumentsControl1 = new PatientCertifyingDocumentsControl();
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).BeginInit();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).BeginInit();
            this.kryptonSplitContainer2.Panel2.SuspendLayout();
            this.kryptonSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).BeginInit();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Values.Text = "";
            // 
            // titleLabel
            // 
            this.titleLabel.Values.Text = "";
            // 
            // mainPicture
            // 
            this.mainPicture.Location = new System.Drawing.Point(535, 0);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = AnchorStyles.Top;
            this.cancelButton.Location = new System.Drawing.Point(10, 7);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Anchor = AnchorStyles.Top;
            this.okButton.Location = new System.Drawing.Point(507, 7);
            this.okButton.Values.Text = "OK";
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.patientCertifyingDocumentsControl1);
            // 
            // kryptonSplitContainer2
            // 
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(607, 513);
            this.kryptonSplitContainer2.SplitterDistance = 473;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(607, 575);
            // 
            // patientCertifyingDocumentsControl1
            // 
            this.patientCertifyingDocumentsControl1.Dock = DockStyle.Fill;
            this.patientCertifyingDocumentsControl1.Location = new System.Drawing.Point(0, 0);
            this.patientCertifyingDocumentsControl1.MinimumSize = new System.Drawing.Size(600, 457);
            this.patientCertifyingDocumentsControl1.Name = "patientCertifyingDocumentsControl1";
            this.patientCertifyingDocumentsControl1.Size = new System.Drawing.Size(607, 473);
            this.patientCertifyingDocumentsControl1.TabIndex = 0;
            // 
            // PatientCertifyingDocuments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(607, 575);
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.ControlSettingsObject = controlSettings1;
            this.Name = "PatientCertifyingDocuments";
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).EndInit();
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).EndInit();
            this.kryptonSplitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).EndInit();
            this.kryptonSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).EndInit();
            this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).EndInit();
            this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
            this.kryptonSplitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
