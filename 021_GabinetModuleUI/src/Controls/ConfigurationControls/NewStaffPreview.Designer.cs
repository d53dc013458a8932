namespace GabinetModule.UI.Controls.ConfigurationControls
{
    partial class NewStaffPreview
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.staffLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.SuspendLayout();
            // 
            // staffLabel
            // 
            this.staffLabel.AutoSize = false;
            this.staffLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.staffLabel.Location = new System.Drawing.Point(0, 0);
            this.staffLabel.Name = "staffLabel";
            this.staffLabel.Padding = new System.Windows.Forms.Padding(8);
            this.staffLabel.Size = new System.Drawing.Size(150, 150);
            this.staffLabel.TabIndex = 0;
            this.staffLabel.Values.Text = "";
            // 
            // NewStaffPreview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.staffLabel);
            this.Name = "NewStaffPreview";
            this.Size = new System.Drawing.Size(150, 150);
            this.ResumeLayout(false);
        }

        #endregion

        private renneMex.Controls.Controls.DefaultLabel staffLabel;
    }
}
