namespace GabinetModule.UI.Dialogs.PatientDialogs.MedicalDataDialogs
{
    partial class AllergyDialog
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
            this.allergyTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.allergyTextBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultLabel1);
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.Location = new System.Drawing.Point(13, 12);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(53, 20);
            this.defaultLabel1.TabIndex = 0;
            this.defaultLabel1.Values.Text = "Alergia:";
            // 
            // allergyTextBox
            // 
            this.allergyTextBox.Location = new System.Drawing.Point(150, 10);
            this.allergyTextBox.Multiline = true;
            this.allergyTextBox.Name = "allergyTextBox";
            this.allergyTextBox.Size = new System.Drawing.Size(280, 100);
            this.allergyTextBox.TabIndex = 1;
            // 
            // AllergyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 230);
            this.Name = "AllergyDialog";
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer2.Panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private renneMex.Controls.Controls.DefaultTextBox allergyTextBox;
    }
}
