namespace GabinetModule.UI.Dialogs.Visits.Calculators
{
    partial class ElementHeader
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
            this.headerLabel = new renneMex.Controls.Controls.DefaultWrapLabel();
            this.descriptionLabel = new renneMex.Controls.Controls.DefaultWrapLabel();
            this.notesLabel = new renneMex.Controls.Controls.DefaultWrapLabel();
            this.SuspendLayout();
            // 
            // headerLabel
            // 
            this.headerLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
            this.headerLabel.Location = new System.Drawing.Point(0, 0);
            this.headerLabel.Name = "headerLabel";
            this.headerLabel.TabIndex = 0;
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.descriptionLabel.Location = new System.Drawing.Point(0, 18);
            this.descriptionLabel.Name = "descriptionLabel";
            this.descriptionLabel.TabIndex = 1;
            // 
            // notesLabel
            // 
            this.notesLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.notesLabel.ForeColor = System.Drawing.Color.DimGray;
            this.notesLabel.Location = new System.Drawing.Point(0, 31);
            this.notesLabel.Name = "notesLabel";
            this.notesLabel.TabIndex = 2;
            // 
            // ElementHeader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.notesLabel);
            this.Controls.Add(this.descriptionLabel);
            this.Controls.Add(this.headerLabel);
            this.Name = "ElementHeader";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private renneMex.Controls.Controls.DefaultWrapLabel headerLabel;
        private renneMex.Controls.Controls.DefaultWrapLabel descriptionLabel;
        private renneMex.Controls.Controls.DefaultWrapLabel notesLabel;
    }
}
