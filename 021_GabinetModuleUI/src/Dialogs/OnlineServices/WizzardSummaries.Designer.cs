namespace GabinetModule.UI.Dialogs.OnlineServices
{
    partial class WizzardCellSummary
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
            this.textLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.SuspendLayout();
            // 
            // textLabel
            // 
            this.textLabel.AutoSize = false;
            this.textLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textLabel.Name = "textLabel";
            this.textLabel.TabIndex = 0;
            // 
            // WizzardCellSummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textLabel);
            this.Name = "WizzardCellSummary";
            this.Size = new System.Drawing.Size(400, 36);
            this.ResumeLayout(false);
        }

        private ComponentFactory.Krypton.Toolkit.KryptonLabel textLabel;
    }

    partial class WizzardPlacSummary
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
            this.textLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.SuspendLayout();
            // 
            // textLabel
            // 
            this.textLabel.AutoSize = false;
            this.textLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textLabel.Name = "textLabel";
            this.textLabel.TabIndex = 0;
            // 
            // WizzardPlacSummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textLabel);
            this.Name = "WizzardPlacSummary";
            this.Size = new System.Drawing.Size(400, 24);
            this.ResumeLayout(false);
        }

        private ComponentFactory.Krypton.Toolkit.KryptonLabel textLabel;
    }
}
