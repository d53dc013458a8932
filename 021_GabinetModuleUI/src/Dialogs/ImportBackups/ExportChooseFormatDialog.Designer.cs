namespace GabinetModule.UI.Dialogs.ImportBackups
{
    partial class ExportChooseFormatDialog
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
            this.ownRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.edmRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.xlsRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.xlsRadioButton);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.edmRadioButton);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.ownRadioButton);
            // 
            // ownRadioButton
            // 
            this.ownRadioButton.Checked = true;
            this.ownRadioButton.Location = new System.Drawing.Point(13, 10);
            this.ownRadioButton.Name = "ownRadioButton";
            this.ownRadioButton.Size = new System.Drawing.Size(160, 20);
            this.ownRadioButton.TabIndex = 0;
            this.ownRadioButton.TabStop = true;
            this.ownRadioButton.Values.Text = "Plik programu (*.empp)";
            // 
            // edmRadioButton
            // 
            this.edmRadioButton.Location = new System.Drawing.Point(13, 36);
            this.edmRadioButton.Name = "edmRadioButton";
            this.edmRadioButton.Size = new System.Drawing.Size(290, 20);
            this.edmRadioButton.TabIndex = 1;
            this.edmRadioButton.Values.Text = "Elektroniczna dokumentacja medyczna (*.zip)";
            // 
            // xlsRadioButton
            // 
            this.xlsRadioButton.Location = new System.Drawing.Point(13, 62);
            this.xlsRadioButton.Name = "xlsRadioButton";
            this.xlsRadioButton.Size = new System.Drawing.Size(200, 20);
            this.xlsRadioButton.TabIndex = 2;
            this.xlsRadioButton.Values.Text = "Arkusz Excel 97-2003 (*.xls)";
            // 
            // ExportChooseFormatDialog
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 200);
            this.Name = "ExportChooseFormatDialog";
            this.OKButtonText = "Dalej";
            this.Title = "Eksport danych pacjentów";
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer2.Panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private renneMex.Controls.Controls.DefaultRadioButton ownRadioButton;
        private renneMex.Controls.Controls.DefaultRadioButton edmRadioButton;
        private renneMex.Controls.Controls.DefaultRadioButton xlsRadioButton;
    }
}
