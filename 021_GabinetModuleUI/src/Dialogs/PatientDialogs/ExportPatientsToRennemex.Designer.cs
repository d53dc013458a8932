namespace GabinetModule.UI.Dialogs.PatientDialogs
{
    partial class ExportPatientsToRennemex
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
            this.fileTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.chooseButton = new renneMex.Controls.Controls.DefaultButton();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.chooseButton);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.fileTextBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultLabel1);
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.Location = new System.Drawing.Point(10, 10);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(67, 20);
            this.defaultLabel1.TabIndex = 0;
            this.defaultLabel1.Values.Text = "Plik zapisu";
            // 
            // fileTextBox
            // 
            this.fileTextBox.Location = new System.Drawing.Point(10, 30);
            this.fileTextBox.Name = "fileTextBox";
            this.fileTextBox.Size = new System.Drawing.Size(380, 22);
            this.fileTextBox.TabIndex = 1;
            // 
            // chooseButton
            // 
            this.chooseButton.Location = new System.Drawing.Point(400, 28);
            this.chooseButton.Name = "chooseButton";
            this.chooseButton.Size = new System.Drawing.Size(85, 25);
            this.chooseButton.TabIndex = 2;
            this.chooseButton.Values.Text = "Wybierz...";
            this.chooseButton.Click += new System.EventHandler(this.chooseButton_Click);
            // 
            // ExportPatientsToRennemex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 220);
            this.Name = "ExportPatientsToRennemex";
            this.OKButtonText = "Eksportuj";
            this.Title = "Eksport danych pacjentów";
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer2.Panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private renneMex.Controls.Controls.DefaultTextBox fileTextBox;
        private renneMex.Controls.Controls.DefaultButton chooseButton;
    }
}
