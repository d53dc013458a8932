namespace GabinetModule.UI.Dialogs.Visits
{
    partial class ResultSingleSummary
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
            this.headerLinkLabel = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.descriptionLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.SuspendLayout();
            // 
            // headerLinkLabel
            // 
            this.headerLinkLabel.AutoSize = false;
            this.headerLinkLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.headerLinkLabel.Location = new System.Drawing.Point(0, 0);
            this.headerLinkLabel.Name = "headerLinkLabel";
            this.headerLinkLabel.Size = new System.Drawing.Size(220, 24);
            this.headerLinkLabel.TabIndex = 0;
            this.headerLinkLabel.LinkClicked += new System.EventHandler(this.headerLinkLabel_LinkClicked);
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.descriptionLabel.Location = new System.Drawing.Point(220, 0);
            this.descriptionLabel.Name = "descriptionLabel";
            this.descriptionLabel.Size = new System.Drawing.Size(280, 24);
            this.descriptionLabel.TabIndex = 1;
            // 
            // ResultSingleSummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.descriptionLabel);
            this.Controls.Add(this.headerLinkLabel);
            this.Name = "ResultSingleSummary";
            this.Size = new System.Drawing.Size(500, 24);
            this.ResumeLayout(false);
        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel headerLinkLabel;
        private renneMex.Controls.Controls.DefaultLabel descriptionLabel;
    }
}
