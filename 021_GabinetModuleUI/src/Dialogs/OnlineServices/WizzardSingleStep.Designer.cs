namespace GabinetModule.UI.Dialogs.OnlineServices
{
    partial class WizzardSingleStep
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
            this.stepLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.descriptionLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.SuspendLayout();
            // 
            // stepLabel
            // 
            this.stepLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.stepLabel.Name = "stepLabel";
            this.stepLabel.TabIndex = 0;
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.descriptionLabel.ForeColor = System.Drawing.Color.DimGray;
            this.descriptionLabel.Name = "descriptionLabel";
            this.descriptionLabel.TabIndex = 1;
            // 
            // WizzardSingleStep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.descriptionLabel);
            this.Controls.Add(this.stepLabel);
            this.Name = "WizzardSingleStep";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ComponentFactory.Krypton.Toolkit.KryptonLabel stepLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel descriptionLabel;
    }
}
