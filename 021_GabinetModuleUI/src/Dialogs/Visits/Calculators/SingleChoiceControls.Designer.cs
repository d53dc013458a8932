namespace GabinetModule.UI.Dialogs.Visits.Calculators
{
    partial class SingleChoiceListControl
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
            this.SuspendLayout();
            // 
            // SingleChoiceListControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Name = "SingleChoiceListControl";
            this.ResumeLayout(false);
        }

        #endregion
    }

    partial class SingleChoiceControl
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
            this.choiceRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.descriptionLabel = new renneMex.Controls.Controls.DefaultWrapLabel();
            this.SuspendLayout();
            // 
            // choiceRadioButton
            // 
            this.choiceRadioButton.AutoCheck = false;
            this.choiceRadioButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.choiceRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.choiceRadioButton.Location = new System.Drawing.Point(0, 0);
            this.choiceRadioButton.Name = "choiceRadioButton";
            this.choiceRadioButton.TabIndex = 0;
            this.choiceRadioButton.Click += new System.EventHandler(this.choiceRadioButton_Click);
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.descriptionLabel.Location = new System.Drawing.Point(0, 17);
            this.descriptionLabel.Name = "descriptionLabel";
            this.descriptionLabel.Padding = new System.Windows.Forms.Padding(18, 0, 0, 4);
            this.descriptionLabel.TabIndex = 1;
            // 
            // SingleChoiceControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.descriptionLabel);
            this.Controls.Add(this.choiceRadioButton);
            this.Name = "SingleChoiceControl";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private renneMex.Controls.Controls.DefaultRadioButton choiceRadioButton;
        private renneMex.Controls.Controls.DefaultWrapLabel descriptionLabel;
    }
}
