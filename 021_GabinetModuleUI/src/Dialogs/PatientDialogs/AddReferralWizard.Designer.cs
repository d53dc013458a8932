namespace GabinetModule.UI.Dialogs.PatientDialogs
{
    partial class AddReferralWizard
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
            GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
            this.referralPreview1 = new GabinetModule.UI.Controls.Structure.ReferralPreview();
            this.otherStructureSelection1 = new GabinetModule.UI.Controls.Structure.OtherStructureSelection();
            this.backButton = new renneMex.Controls.Controls.DefaultButton();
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
            this.addInfLabel.Size = new System.Drawing.Size(304, 20);
            this.addInfLabel.Values.Text = "Wybierz świadczeniodawcę lub wprowadź nowe dane.";
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new System.Drawing.Size(121, 26);
            this.titleLabel.Values.Text = "Świadczeniodawca";
            // 
            // mainPicture
            // 
            this.mainPicture.Location = new System.Drawing.Point(482, 0);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cancelButton.Location = new System.Drawing.Point(17, 7);
            this.cancelButton.Values.Text = "Anuluj";
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // okButton
            // 
            this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.okButton.Location = new System.Drawing.Point(447, 7);
            this.okButton.Values.Text = "Dalej >";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // kryptonSplitContainer2
            // 
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.otherStructureSelection1);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.referralPreview1);
            // 
            // kryptonSplitContainer2.Panel2
            // 
            this.kryptonSplitContainer2.Panel2.Controls.Add(this.backButton);
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(554, 506);
            this.kryptonSplitContainer2.SplitterDistance = 466;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(554, 568);
            // 
            // referralPreview1
            // 
            this.referralPreview1.BackColor = System.Drawing.SystemColors.HighlightText;
            this.referralPreview1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.referralPreview1.Location = new System.Drawing.Point(0, 0);
            this.referralPreview1.Name = "referralPreview1";
            this.referralPreview1.PatientID = 0;
            this.referralPreview1.PatientToEdit = null;
            this.referralPreview1.Referral = null;
            this.referralPreview1.SaveToDB = false;
            this.referralPreview1.Size = new System.Drawing.Size(554, 466);
            this.referralPreview1.TabIndex = 0;
            this.referralPreview1.Visible = false;
            // 
            // otherStructureSelection1
            // 
            this.otherStructureSelection1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.otherStructureSelection1.Location = new System.Drawing.Point(0, 0);
            this.otherStructureSelection1.Name = "otherStructureSelection1";
            this.otherStructureSelection1.SelectedStructure = null;
            this.otherStructureSelection1.Size = new System.Drawing.Size(554, 466);
            this.otherStructureSelection1.TabIndex = 1;
            // 
            // backButton
            // 
            this.backButton.ControlCode = null;
            this.backButton.Enabled = false;
            this.backButton.Location = new System.Drawing.Point(337, 7);
            this.backButton.Name = "backButton";
            this.backButton.Size = new System.Drawing.Size(90, 25);
            this.backButton.TabIndex = 2;
            this.backButton.Values.Text = "< Wstecz";
            this.backButton.Click += new System.EventHandler(this.backButton_Click);
            // 
            // AddReferralWizard
            // 
            this.AdditionalInformations = "Wybierz świadczeniodawcę lub wprowadź nowe dane.";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(554, 568);
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.ControlSettingsObject = controlSettings1;
            this.DialogTitle = "Nowe Skierowanie";
            this.Name = "AddReferralWizard";
            this.OKButtonText = "Dalej >";
            this.Text = "Nowe Skierowanie";
            this.Title = "Świadczeniodawca";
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

        #endregion

        private GabinetModule.UI.Controls.Structure.ReferralPreview referralPreview1;
        private GabinetModule.UI.Controls.Structure.OtherStructureSelection otherStructureSelection1;
        private renneMex.Controls.Controls.DefaultButton backButton;
    }
}
