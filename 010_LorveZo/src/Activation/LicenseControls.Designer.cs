namespace LorveZo.Activation
{
    partial class LicenceControlBase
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
            this.licencePicture = new System.Windows.Forms.PictureBox();
            this.licenceCheckBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.infoLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.licencePicture)).BeginInit();
            this.SuspendLayout();
            // 
            // licencePicture
            // 
            this.licencePicture.Location = new System.Drawing.Point(2, 4);
            this.licencePicture.Name = "licencePicture";
            this.licencePicture.Size = new System.Drawing.Size(40, 40);
            this.licencePicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.licencePicture.TabIndex = 0;
            this.licencePicture.TabStop = false;
            // 
            // licenceCheckBox
            // 
            this.licenceCheckBox.Location = new System.Drawing.Point(50, 4);
            this.licenceCheckBox.Name = "licenceCheckBox";
            this.licenceCheckBox.Size = new System.Drawing.Size(15, 14);
            this.licenceCheckBox.TabIndex = 1;
            this.licenceCheckBox.Values.Text = "";
            this.licenceCheckBox.CheckedChanged += new System.EventHandler(this.licenceCheckBox_CheckedChanged);
            // 
            // infoLabel
            // 
            this.infoLabel.Location = new System.Drawing.Point(68, 26);
            this.infoLabel.Name = "infoLabel";
            this.infoLabel.Size = new System.Drawing.Size(6, 13);
            this.infoLabel.TabIndex = 2;
            this.infoLabel.Values.Text = "";
            // 
            // LicenceControlBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.infoLabel);
            this.Controls.Add(this.licenceCheckBox);
            this.Controls.Add(this.licencePicture);
            this.Name = "LicenceControlBase";
            this.Size = new System.Drawing.Size(500, 48);
            ((System.ComponentModel.ISupportInitialize)(this.licencePicture)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.PictureBox licencePicture;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox licenceCheckBox;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel infoLabel;
    }

    partial class InstallNewModulesControl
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
            this.infoLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.SuspendLayout();
            // 
            // infoLabel
            // 
            this.infoLabel.Location = new System.Drawing.Point(4, 4);
            this.infoLabel.Name = "infoLabel";
            this.infoLabel.Size = new System.Drawing.Size(6, 13);
            this.infoLabel.TabIndex = 0;
            this.infoLabel.Values.Text = "";
            // 
            // InstallNewModulesControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.infoLabel);
            this.Name = "InstallNewModulesControl";
            this.Size = new System.Drawing.Size(500, 40);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ComponentFactory.Krypton.Toolkit.KryptonLabel infoLabel;
    }
}
