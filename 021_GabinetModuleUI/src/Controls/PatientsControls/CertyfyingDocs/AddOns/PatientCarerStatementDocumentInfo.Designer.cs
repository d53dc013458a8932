namespace GabinetModule.UI.Controls.PatientsControls.CertyfyingDocs.AddOns
{
    partial class PatientCarerStatementDocumentInfo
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
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.carerDocument = new GabinetModule.UI.Controls.PatientsControls.CertyfyingDocs.AddOns.DocumentInput();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.carerTypeComboBox = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.carerTypeComboBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultLabel2);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.carerDocument);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultLabel1);
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.Location = new System.Drawing.Point(10, 100);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(115, 20);
            this.defaultLabel1.TabIndex = 0;
            this.defaultLabel1.Values.Text = "Dokument opiekuna";
            // 
            // carerDocument
            // 
            this.carerDocument.Location = new System.Drawing.Point(10, 120);
            this.carerDocument.Name = "carerDocument";
            this.carerDocument.TabIndex = 1;
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.Location = new System.Drawing.Point(31, 190);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(78, 20);
            this.defaultLabel2.TabIndex = 2;
            this.defaultLabel2.Values.Text = "Opiekun jest";
            // 
            // carerTypeComboBox
            // 
            this.carerTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.carerTypeComboBox.Items.AddRange(new object[] {
            "rodzic",
            "inna osoba",
            "opiekun ustawowy",
            "opiekun faktyczny"});
            this.carerTypeComboBox.Location = new System.Drawing.Point(31, 210);
            this.carerTypeComboBox.Name = "carerTypeComboBox";
            this.carerTypeComboBox.Size = new System.Drawing.Size(300, 21);
            this.carerTypeComboBox.TabIndex = 3;
            // 
            // PatientCarerStatementDocumentInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 360);
            this.Name = "PatientCarerStatementDocumentInfo";
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer2.Panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private GabinetModule.UI.Controls.PatientsControls.CertyfyingDocs.AddOns.DocumentInput carerDocument;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox carerTypeComboBox;
    }
}
