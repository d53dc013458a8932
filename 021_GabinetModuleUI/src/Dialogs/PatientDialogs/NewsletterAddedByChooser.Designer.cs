namespace GabinetModule.UI.Dialogs.PatientDialogs
{
    partial class NewsletterAddedByChooser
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
            this.cellsComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.cellsComboBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultLabel1);
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.Location = new System.Drawing.Point(13, 12);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(75, 20);
            this.defaultLabel1.TabIndex = 0;
            this.defaultLabel1.Values.Text = "Stanowisko:";
            // 
            // cellsComboBox
            // 
            this.cellsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cellsComboBox.Location = new System.Drawing.Point(150, 10);
            this.cellsComboBox.Name = "cellsComboBox";
            this.cellsComboBox.Size = new System.Drawing.Size(280, 21);
            this.cellsComboBox.TabIndex = 1;
            // 
            // NewsletterAddedByChooser
            // 
            this.AdditionalInformations = "Wybierz stanowisko, z którego pacjent zostaje zapisany:";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 190);
            this.Name = "NewsletterAddedByChooser";
            this.Title = "Zapis do newslettera";
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer2.Panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private renneMex.Controls.Controls.DefaultComboBox cellsComboBox;
    }
}
