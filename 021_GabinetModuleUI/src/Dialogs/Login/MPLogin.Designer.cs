namespace GabinetModule.UI.Dialogs.Login
{
    partial class MPLogin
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
            this.emailLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.emailTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.passwordLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.passwordTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // titleLabel
            // 
            this.titleLabel.Values.Text = "Logowanie do konta";
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.passwordTextBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.passwordLabel);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.emailTextBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.emailLabel);
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(400, 156);
            this.kryptonSplitContainer2.SplitterDistance = 112;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(400, 220);
            this.kryptonSplitContainer1.SplitterDistance = 60;
            // 
            // emailLabel
            // 
            this.emailLabel.Location = new System.Drawing.Point(12, 22);
            this.emailLabel.Name = "emailLabel";
            this.emailLabel.Size = new System.Drawing.Size(48, 20);
            this.emailLabel.TabIndex = 0;
            this.emailLabel.Values.Text = "E-mail:";
            // 
            // emailTextBox
            // 
            this.emailTextBox.Location = new System.Drawing.Point(100, 20);
            this.emailTextBox.Name = "emailTextBox";
            this.emailTextBox.Size = new System.Drawing.Size(280, 24);
            this.emailTextBox.TabIndex = 1;
            // 
            // passwordLabel
            // 
            this.passwordLabel.Location = new System.Drawing.Point(12, 62);
            this.passwordLabel.Name = "passwordLabel";
            this.passwordLabel.Size = new System.Drawing.Size(44, 20);
            this.passwordLabel.TabIndex = 2;
            this.passwordLabel.Values.Text = "Hasło:";
            // 
            // passwordTextBox
            // 
            this.passwordTextBox.Location = new System.Drawing.Point(100, 60);
            this.passwordTextBox.Name = "passwordTextBox";
            this.passwordTextBox.Size = new System.Drawing.Size(280, 24);
            this.passwordTextBox.TabIndex = 3;
            this.passwordTextBox.UseSystemPasswordChar = true;
            // 
            // MPLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 220);
            this.Name = "MPLogin";
            this.Title = "Logowanie do konta";
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer2.Panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private renneMex.Controls.Controls.DefaultLabel emailLabel;
        private renneMex.Controls.Controls.DefaultTextBox emailTextBox;
        private renneMex.Controls.Controls.DefaultLabel passwordLabel;
        private renneMex.Controls.Controls.DefaultTextBox passwordTextBox;
    }
}
