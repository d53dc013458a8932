namespace GabinetModule.Common
{
    partial class AdminMatching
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

        private void InitializeComponent()
        {
            this.addressComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.passwordLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.passwordTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // titleLabel
            // 
            this.titleLabel.Values.Text = "Usługi on-line";
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.passwordTextBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.passwordLabel);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.addressComboBox);
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(364, 146);
            this.kryptonSplitContainer2.SplitterDistance = 102;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(364, 210);
            this.kryptonSplitContainer1.SplitterDistance = 60;
            // 
            // addressComboBox
            // 
            this.addressComboBox.Location = new System.Drawing.Point(12, 10);
            this.addressComboBox.Name = "addressComboBox";
            this.addressComboBox.ShowClearButton = false;
            this.addressComboBox.Size = new System.Drawing.Size(340, 25);
            this.addressComboBox.TabIndex = 0;
            // 
            // passwordLabel
            // 
            this.passwordLabel.Location = new System.Drawing.Point(12, 42);
            this.passwordLabel.Name = "passwordLabel";
            this.passwordLabel.Size = new System.Drawing.Size(44, 20);
            this.passwordLabel.TabIndex = 1;
            this.passwordLabel.Values.Text = "Hasło:";
            // 
            // passwordTextBox
            // 
            this.passwordTextBox.Location = new System.Drawing.Point(12, 64);
            this.passwordTextBox.Name = "passwordTextBox";
            this.passwordTextBox.Size = new System.Drawing.Size(340, 24);
            this.passwordTextBox.TabIndex = 2;
            this.passwordTextBox.UseSystemPasswordChar = true;
            // 
            // AdminMatching
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(364, 210);
            this.Name = "AdminMatching";
            this.Title = "Usługi on-line";
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer2.Panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private renneMex.Controls.Controls.DefaultComboBox addressComboBox;
        private renneMex.Controls.Controls.DefaultLabel passwordLabel;
        private renneMex.Controls.Controls.DefaultTextBox passwordTextBox;
    }
}
