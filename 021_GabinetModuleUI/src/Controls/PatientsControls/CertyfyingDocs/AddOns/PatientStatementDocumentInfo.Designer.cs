namespace GabinetModule.UI.Controls.PatientsControls.CertyfyingDocs.AddOns
{
    partial class PatientStatementDocumentInfo
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.patientDocumentLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.patientDocumentInput = new GabinetModule.UI.Controls.PatientsControls.CertyfyingDocs.AddOns.DocumentInput();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.patientDocumentLabel);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.patientDocumentInput);
            // 
            // patientDocumentLabel
            // 
            this.patientDocumentLabel.Location = new System.Drawing.Point(10, 10);
            this.patientDocumentLabel.Name = "patientDocumentLabel";
            this.patientDocumentLabel.TabIndex = 0;
            this.patientDocumentLabel.Values.Text = "Dokument pacjenta";
            // 
            // patientDocumentInput
            // 
            this.patientDocumentInput.Location = new System.Drawing.Point(10, 30);
            this.patientDocumentInput.Name = "patientDocumentInput";
            this.patientDocumentInput.TabIndex = 1;
            // 
            // PatientStatementDocumentInfo
            // 
            this.AdditionalInformations = "Wybierz dokument i wpisz jego numer";
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(520, 220);
            this.Name = "PatientStatementDocumentInfo";
            this.Title = "Dokument tożsamości";
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer2.Panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private renneMex.Controls.Controls.DefaultLabel patientDocumentLabel;
        private GabinetModule.UI.Controls.PatientsControls.CertyfyingDocs.AddOns.DocumentInput patientDocumentInput;
    }
}
