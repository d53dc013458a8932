namespace GabinetModule.UI.Dialogs.PatientDialogs
{
    partial class ExportPatientToXls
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
            this.fieldsControl = new GabinetModule.UI.Controls.ImportExport.Excell.SelectExcellFields();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.fieldsControl);
            // 
            // fieldsControl
            // 
            this.fieldsControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fieldsControl.Location = new System.Drawing.Point(0, 0);
            this.fieldsControl.Name = "fieldsControl";
            this.fieldsControl.TabIndex = 0;
            // 
            // ExportPatientToXls
            // 
            this.AdditionalInformations = "Wybierz dane do eksportu i plik zapisu";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(660, 480);
            this.Name = "ExportPatientToXls";
            this.OKButtonText = "Eksportuj";
            this.Title = "Eksport pacjentów do arkusza kalkulacyjnego";
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private GabinetModule.UI.Controls.ImportExport.Excell.SelectExcellFields fieldsControl;
    }
}
