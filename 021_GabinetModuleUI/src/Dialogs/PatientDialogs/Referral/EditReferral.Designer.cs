namespace GabinetModule.UI.Dialogs.PatientDialogs.Referral
{
    partial class EditReferral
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
            GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
            this.referralPreview1 = new GabinetModule.UI.Controls.Structure.ReferralPreview();
            this.defaultButton1 = new renneMex.Controls.Controls.DefaultButton();
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).BeginInit();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            this.kryptonSplitContainer2.Panel2.SuspendLayout();
            this.kryptonSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Values.Text = "";
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new System.Drawing.Size(169, 26);
            this.titleLabel.Values.Text = "Edycja danych Skierowania";
            // 
            // mainPicture
            // 
            this.mainPicture.Location = new System.Drawing.Point(550, 0);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cancelButton.Location = new System.Drawing.Point(51, 7);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.okButton.Location = new System.Drawing.Point(481, 7);
            this.okButton.Values.Text = "Zapisz";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.referralPreview1);
            // 
            // kryptonSplitContainer2
            // 
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(622, 502);
            this.kryptonSplitContainer2.SplitterDistance = 462;
            // 
            // kryptonSplitContainer1.Panel1
            // 
            this.kryptonSplitContainer1.Panel1.Controls.Add(this.defaultButton1);
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(622, 564);
            // 
            // referralPreview1
            // 
            this.referralPreview1.BackColor = System.Drawing.SystemColors.HighlightText;
            this.referralPreview1.Dock = System.Windows.Forms.DockStyle.Top;
            this.referralPreview1.Location = new System.Drawing.Point(0, 0);
            this.referralPreview1.Name = "referralPreview1";
            this.referralPreview1.PatientID = 0;
            this.referralPreview1.PatientToEdit = null;
            this.referralPreview1.Referral = null;
            this.referralPreview1.SaveToDB = false;
            this.referralPreview1.Size = new System.Drawing.Size(622, 443);
            this.referralPreview1.TabIndex = 0;
            // 
            // defaultButton1
            // 
            this.defaultButton1.ControlCode = null;
            this.defaultButton1.Location = new System.Drawing.Point(3, 37);
            this.defaultButton1.Name = "defaultButton1";
            this.defaultButton1.Size = new System.Drawing.Size(172, 25);
            this.defaultButton1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.defaultButton1.TabIndex = 1;
            this.defaultButton1.Values.Text = "Wybierz Świadczeniodawce";
            this.defaultButton1.Click += new System.EventHandler(this.defaultButton1_Click);
            // 
            // EditReferral
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(622, 564);
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.ControlSettingsObject = controlSettings1;
            this.DialogTitle = "Edycja Skierowania";
            this.Name = "EditReferral";
            this.OKButtonText = "Zapisz";
            this.Text = "Edycja Skierowania";
            this.Title = "Edycja danych Skierowania";
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).EndInit();
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).EndInit();
            this.kryptonSplitContainer2.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel1.PerformLayout();
            this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
            this.kryptonSplitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private GabinetModule.UI.Controls.Structure.ReferralPreview referralPreview1;
        private renneMex.Controls.Controls.DefaultButton defaultButton1;
    }
}
