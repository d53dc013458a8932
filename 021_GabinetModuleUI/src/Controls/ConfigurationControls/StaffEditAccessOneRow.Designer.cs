namespace GabinetModule.UI.Controls.ConfigurationControls
{
    partial class StaffEditAccessOneRow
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
            this.valueCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.SuspendLayout();
            // 
            // valueCheckBox
            // 
            this.valueCheckBox.AutoSize = false;
            this.valueCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.valueCheckBox.Location = new System.Drawing.Point(0, 0);
            this.valueCheckBox.Name = "valueCheckBox";
            this.valueCheckBox.Size = new System.Drawing.Size(400, 30);
            this.valueCheckBox.TabIndex = 0;
            this.valueCheckBox.Values.Text = "";
            this.valueCheckBox.CheckedChanged += new System.EventHandler(this.valueCheckBox_CheckedChanged);
            // 
            // StaffEditAccessOneRow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.valueCheckBox);
            this.Name = "StaffEditAccessOneRow";
            this.Size = new System.Drawing.Size(400, 30);
            this.ResumeLayout(false);
        }

        #endregion

        private renneMex.Controls.Controls.DefaultCheckBox valueCheckBox;
    }
}
