namespace GabinetModule.UI.Dialogs.Settings
{
    partial class AdvancedSettings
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
            this.backupControl = new GabinetModule.UI.Controls.Settings.BackupControl();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.backupControl);
            // 
            // backupControl
            // 
            this.backupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.backupControl.Location = new System.Drawing.Point(0, 0);
            this.backupControl.Name = "backupControl";
            this.backupControl.Size = new System.Drawing.Size(560, 400);
            this.backupControl.TabIndex = 0;
            // 
            // AdvancedSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(560, 520);
            this.Name = "AdvancedSettings";
            this.Text = "Narzędzia administratora";
            this.Title = "Narzędzia administratora";
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private GabinetModule.UI.Controls.Settings.BackupControl backupControl;
    }
}
