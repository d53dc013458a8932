namespace LorveZo.Activation
{
    partial class UpdateStatusControl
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
            this.modulePicture = new System.Windows.Forms.PictureBox();
            this.nameLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.statusLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.modulePicture)).BeginInit();
            this.SuspendLayout();
            // 
            // modulePicture
            // 
            this.modulePicture.Location = new System.Drawing.Point(2, 2);
            this.modulePicture.Name = "modulePicture";
            this.modulePicture.Size = new System.Drawing.Size(32, 32);
            this.modulePicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.modulePicture.TabIndex = 0;
            this.modulePicture.TabStop = false;
            // 
            // nameLabel
            // 
            this.nameLabel.Location = new System.Drawing.Point(40, 2);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(6, 13);
            this.nameLabel.TabIndex = 1;
            this.nameLabel.Values.Text = "";
            // 
            // statusLabel
            // 
            this.statusLabel.Location = new System.Drawing.Point(40, 18);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(6, 13);
            this.statusLabel.TabIndex = 2;
            this.statusLabel.Values.Text = "";
            // 
            // UpdateStatusControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.statusLabel);
            this.Controls.Add(this.nameLabel);
            this.Controls.Add(this.modulePicture);
            this.Name = "UpdateStatusControl";
            this.Size = new System.Drawing.Size(480, 36);
            ((System.ComponentModel.ISupportInitialize)(this.modulePicture)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.PictureBox modulePicture;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel nameLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel statusLabel;
    }
}
